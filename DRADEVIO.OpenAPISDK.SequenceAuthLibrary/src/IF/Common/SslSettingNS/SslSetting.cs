/*
 * Holds one Enable string, with a copy and a textual value comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SslSettingNS
{
	/// <summary>
	/// SSL(TLS）設定(SslSettingタグ)を管理するクラス
	/// </summary>
	public class SslSetting
	{
		string m_Enable;
		/// <summary>
		/// SslSetting情報を初期化します。
		/// </summary>
		public SslSetting()
		{
		}

		/// <summary>
		/// 複製を作成します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public SslSetting Clone()
		{
			SslSetting cloneTarget = new SslSetting();
			// Strings are immutable, so copying the reference is enough for an independent copy.
			cloneTarget.Enable = this.m_Enable;

			return cloneTarget;
		}
		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(SslSetting obj)
		{
			// A null argument returns false. Otherwise the Enable values match only if both are
			// null or both have exactly the same text, case included.
			if (obj != null)
			{

				if ((this.m_Enable == null && obj.Enable != null)
					|| (this.m_Enable != null && obj.Enable == null))
					return false;
				if (this.m_Enable != null && obj.Enable != null)
					if (!obj.Enable.Equals(this.m_Enable))
						return false;
			}
			else
				return false;

			return true;
		}

		/// <summary>
		/// 有効/無効を取得または設定します。
		/// </summary>
		public string Enable
		{
			get
			{
				return this.m_Enable;
			}
			set
			{
				this.m_Enable = value;
			}
		}

	}
}
