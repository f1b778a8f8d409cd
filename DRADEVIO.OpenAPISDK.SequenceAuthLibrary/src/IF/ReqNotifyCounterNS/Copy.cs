/*
 * XML-serializable charge record for the copy function, grouping five optional parts: document
 * charge list, staple, punch, fold and special user charge. Clone builds a deep copy by calling
 * each present part's Clone. Equals compares the parts in the same order and returns at the first
 * difference. The part types come from shared IF namespaces and supply their own Clone and Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{

	/// <summary>
	/// コピー機能課金情報
	/// </summary>
	public class Copy
	{
		/// <summary>
		/// ジョブ課金情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentChargeList m_DocumentChargeList;

		/// <summary>
		/// ホチキス課金情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StapleChargeNS.StapleCharge m_StapleCharge;

		/// <summary>
		/// パンチ課金情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo m_PunchCharge;

		/// <summary>
		/// 折り課金情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS.FoldCharge m_FoldCharge;

		/// <summary>
		/// 特殊使用課金情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS.SpecialUserCharge m_SpecialUserCharge;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Copy()
		{
			// Every part starts null. A part left null means no charge of that kind is reported,
			// and it is omitted when the record is serialized to XML.
			this.m_DocumentChargeList = null;
			this.m_StapleCharge = null;
			this.m_PunchCharge = null;
			this.m_FoldCharge = null;
			this.m_SpecialUserCharge = null;
		}

		/// <summary>
		/// コピー機能課金情報を複製します。
		/// </summary>
		/// <returns>コピー機能課金情報の複製</returns>
		public Copy Clone()
		{
			Copy copy = new Copy();

			// Parts are cloned one by one and only when set; a null part stays null in the copy
			// instead of being replaced by an empty object.
			if(this.m_DocumentChargeList != null){
				copy.DocumentChargeList = this.m_DocumentChargeList.Clone();
			}
			if(this.m_StapleCharge != null){
				copy.StapleCharge = this.m_StapleCharge.Clone();
			}
			if(this.m_PunchCharge != null){
				copy.PunchCharge = this.m_PunchCharge.Clone();
			}
			if(this.m_FoldCharge != null){
				copy.FoldCharge = this.m_FoldCharge.Clone();
			}
			if(this.m_SpecialUserCharge != null){
				copy.SpecialUserCharge = this.m_SpecialUserCharge.Clone();
			}

			return copy;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(Copy obj)
		{
			// Overload for Copy only. It does not override object.Equals, so hash-based
			// collections still use reference identity. A null argument returns false.
			if (obj != null)
			{

				// Presence must match first: one side null and the other set returns false
				// immediately.
				if ((this.m_DocumentChargeList == null && obj.DocumentChargeList != null) ||
					(this.m_DocumentChargeList != null && obj.DocumentChargeList == null))
				{
					return false;
				}
				// Only when both sides are set is the part's own Equals consulted. It is called on
				// the argument's part, with this record's part as the parameter.
				if (this.m_DocumentChargeList != null && obj.DocumentChargeList != null) 
				{
					if (!obj.DocumentChargeList.Equals(this.m_DocumentChargeList))
					{
						return false;
					}
				}
				if ((this.m_StapleCharge == null && obj.StapleCharge != null) ||
					(this.m_StapleCharge != null && obj.StapleCharge == null))
				{
					return false;
				}
				if (this.m_StapleCharge != null && obj.StapleCharge != null) 
				{
					if (!obj.StapleCharge.Equals(this.m_StapleCharge))
					{
						return false;
					}
				}
				// The punch charge uses the general ChargeInfo type, unlike the staple and fold
				// parts, which have their own types.
				if ((this.m_PunchCharge == null && obj.PunchCharge != null) ||
					(this.m_PunchCharge != null && obj.PunchCharge == null))
				{
					return false;
				}
				if (this.m_PunchCharge != null && obj.PunchCharge != null) 
				{
					if (!obj.PunchCharge.Equals(this.m_PunchCharge))
					{
						return false;
					}
				}
				if ((this.m_FoldCharge == null && obj.FoldCharge != null) ||
					(this.m_FoldCharge != null && obj.FoldCharge == null))
				{
					return false;
				}
				if (this.m_FoldCharge != null && obj.FoldCharge != null) 
				{
					if (!obj.FoldCharge.Equals(this.m_FoldCharge))
					{
						return false;
					}
				}
				if ((this.m_SpecialUserCharge == null && obj.SpecialUserCharge != null) ||
					(this.m_SpecialUserCharge != null && obj.SpecialUserCharge == null))
				{
					return false;
				}
				if (this.m_SpecialUserCharge != null && obj.SpecialUserCharge != null) 
				{
					if (!obj.SpecialUserCharge.Equals(this.m_SpecialUserCharge))
					{
						return false;
					}
				}
				// Reached only after all five parts matched, for example two records with equal
				// document lists and every other part null.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// ジョブ課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("DocumentChargeList")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentChargeList DocumentChargeList
		{
			// Setters keep the given reference, not a copy; use Clone when an independent record
			// is needed.
			set{ this.m_DocumentChargeList = value;}
			get{ return this.m_DocumentChargeList;}
		}

		/// <summary>
		/// ホチキス課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("StapleCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StapleChargeNS.StapleCharge StapleCharge
		{
			set{ this.m_StapleCharge = value;}
			get{ return this.m_StapleCharge;}
		}

		/// <summary>
		/// パンチ課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("PunchCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo PunchCharge
		{
			set{ this.m_PunchCharge = value;}
			get{ return this.m_PunchCharge;}
		}

		/// <summary>
		/// 折り課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("FoldCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS.FoldCharge FoldCharge
		{
			set{ this.m_FoldCharge = value;}
			get{ return this.m_FoldCharge;}
		}

		/// <summary>
		/// 特殊使用課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("SpecialUserCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge
		{
			// As with the other parts, a null value here leaves the SpecialUserCharge element out
			// of the serialized XML.
			set{ this.m_SpecialUserCharge = value;}
			get{ return this.m_SpecialUserCharge;}
		}
	}
}
