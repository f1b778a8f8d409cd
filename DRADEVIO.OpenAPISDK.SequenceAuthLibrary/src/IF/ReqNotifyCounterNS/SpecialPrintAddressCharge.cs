/*
 * XML-serializable pairing of a special print address ID with its charge, both kept as strings,
 * with a copying Clone and a value-comparing Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{

	/// <summary>
	/// 特殊サーバアドレスチャージコードとチャージのペアクラス
	/// </summary>
	public class SpecialPrintAddressCharge
	{
		/// <summary>
		/// 特殊サーバアドレスID
		/// </summary>
		private string m_ID;

		/// <summary>
		/// 特殊サーバアドレスの課金額
		/// </summary>
		private string m_Charge;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SpecialPrintAddressCharge()
		{
		}

		/// <summary>
		/// 特殊サーバアドレスチャージコードとチャージのペアを複製します。
		/// </summary>
		/// <returns>特殊サーバアドレスチャージコードとチャージのペアの複製</returns>
		public SpecialPrintAddressCharge Clone()
		{
			// The copy shares only immutable strings, so later changes to either pair do not
			// affect the other.
			SpecialPrintAddressCharge specialPrintAddressCharge = new SpecialPrintAddressCharge();

			specialPrintAddressCharge.ID = this.m_ID;
			specialPrintAddressCharge.Charge = this.m_Charge;

			return specialPrintAddressCharge;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(SpecialPrintAddressCharge obj)
		{
			if (obj != null)
			{
				// ID and Charge each match if both are null or both hold identical text; a null
				// argument has already returned false.
				if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
				{
					return false;
				}
				if ((m_ID != null && obj.ID != null) && !obj.ID.Equals(this.m_ID))
				{
					return false;
				}
				if ((m_Charge == null && obj.Charge != null) || (m_Charge != null && obj.Charge == null))
				{
					return false;
				}
				// Charge is compared as text, not as a number, so "100" and "100.0" count as
				// different charges.
				if ((m_Charge != null && obj.Charge != null) && !obj.Charge.Equals(this.m_Charge))
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 特殊サーバアドレスID
		/// </summary>
		[System.Xml.Serialization.XmlElement("ID")]
		public string ID
		{
			set{ this.m_ID = value;}
			get{ return this.m_ID;}
		}

		/// <summary>
		/// 特殊サーバアドレスの課金額
		/// </summary>
		[System.Xml.Serialization.XmlElement("Charge")]
		public string Charge
		{
			// No parsing happens here; a non-numeric charge is stored and serialized as given.
			set{ this.m_Charge = value;}
			get{ return this.m_Charge;}
		}
	}
}
