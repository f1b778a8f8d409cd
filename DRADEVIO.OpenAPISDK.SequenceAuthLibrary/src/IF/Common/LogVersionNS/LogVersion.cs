/*
 * Carries a major and a minor version number as strings, with a copy and a textual comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LogVersionNS
{
	/// <summary>
	/// LogVersionタグを管理するクラス
	/// </summary>
	public class LogVersion
	{
		string m_Major;

		string m_Minor;
		/// <summary>
		/// LogVersion情報を初期化します。
		/// </summary>
		public LogVersion()
		{
		}

		/// <summary>
		/// 複製を作成します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public LogVersion Clone()
		{
			// Both parts are immutable strings, so copying the references gives an independent
			// copy.
			LogVersion cloneTarget = new LogVersion();

			cloneTarget.Major = this.m_Major;
			cloneTarget.Minor = this.m_Minor;

			return cloneTarget;
		}
		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(LogVersion obj)
		{
			// A null argument returns false. Major is compared before Minor, each as ordinal text
			// rather than as a number: Major "1" against "01" is unequal even though both parse to
			// 1, and a null part equals only another null.
			if (obj != null)
			{

				if ((this.m_Major == null && obj.Major != null)
					|| (this.m_Major != null && obj.Major == null))
					return false;
				if (this.m_Major != null && obj.Major != null)
					if (!obj.Major.Equals(this.m_Major))
						return false;

				if ((this.m_Minor == null && obj.Minor != null)
					|| (this.m_Minor != null && obj.Minor == null))
					return false;
				if (this.m_Minor != null && obj.Minor != null)
					if (!obj.Minor.Equals(this.m_Minor))
						return false;
			}
			else
				return false;

			// Reached only when both parts matched.
			return true;
		}

		/// <summary>
		/// OpenAPIのメジャーバージョンを示す数字を取得または設定します。
		/// </summary>
		public string Major
		{
			get
			{
				return this.m_Major;
			}
			set
			{
				this.m_Major = value;
			}
		}
		/// <summary>
		/// Majorバージョン番号中の、さらに小さいバージョンを示す番号を取得または設定します。
		/// </summary>
		public string Minor
		{
			get
			{
				return this.m_Minor;
			}
			set
			{
				this.m_Minor = value;
			}
		}
	}
}
