/*
 * Pairs a Color string with an optional MediaInfoList; Clone and Equals give the pair value
 * semantics by copying and comparing both fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CapabilityNS
{
	/// <summary>
	/// Capabilityタグを管理するクラス
	/// </summary>
	public class Capability
	{
		string m_Color;

		Common.MediaInfoListNS.MediaInfoList m_MediaInfoList;

		/// <summary>
		/// Capability情報を初期化します
		/// </summary>
		public Capability()
		{
			// m_Color is not set either, so a fresh instance has both fields null.
			m_MediaInfoList = null;
		}

		/// <summary>
		/// Capability情報を複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public Capability Clone()
		{
			Capability cloneTarget = new Capability();

			cloneTarget.Color = this.m_Color;
			// The media list is copied through its own Clone rather than shared, so editing the
			// clone's list leaves this one untouched; a null list stays null.
			if (this.m_MediaInfoList != null)
				cloneTarget.MediaInfoList = this.m_MediaInfoList.Clone();

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(Capability obj)
		{
			if (obj != null)
			{
				if ((this.m_Color == null && obj.Color != null) || (this.m_Color != null && obj.Color == null))
					return false;
				if (this.m_Color != null && obj.Color != null)
					if (!obj.Color.Equals(this.m_Color))
						return false;

				// A null on exactly one side is unequal and two nulls pass. Two present lists are
				// compared through MediaInfoList.Equals, called on the argument's list.
				if ((this.m_MediaInfoList == null && obj.MediaInfoList != null) || (this.m_MediaInfoList != null && obj.MediaInfoList == null))
					return false;
				if (this.m_MediaInfoList != null && obj.MediaInfoList != null)
					if (!obj.MediaInfoList.Equals(this.m_MediaInfoList))
						return false;
			}
			else
				return false;

			return true;
		}

		/// <summary>
		/// カラー対応情報を取得または設定します。
		/// </summary>
		public string Color
		{
			get
			{
				return this.m_Color;
			}
			set
			{
				this.m_Color = value;
			}
		}

		/// <summary>
		/// メディア情報リストを取得または設定します。
		/// </summary>
		public MediaInfoListNS.MediaInfoList MediaInfoList
		{
			get
			{
				return this.m_MediaInfoList;
			}
			set
			{
				this.m_MediaInfoList = value;
			}
		}
	}
}
