/*
 * XML-serializable per-function charge container with optional copy, print, scan and fax sections.
 * Clone and Equals walk the four sections in the same order and delegate to each section's own
 * Clone and Equals. Both therefore go as deep as those section types do.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{

	/// <summary>
	/// 機能別アカウントID
	/// </summary>
	public class Account
	{
		/// <summary>
		/// コピー機能課金情報
		/// </summary>
		private Copy m_Copy;

		/// <summary>
		/// プリント機能課金情報
		/// </summary>
		private Print m_Print;

		/// <summary>
		/// スキャン機能課金情報
		/// </summary>
		private Scan m_Scan;

		/// <summary>
		/// FAX機能課金情報
		/// </summary>
		private Fax m_Fax;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Account()
		{
			// All sections start null. A null section means that function has no charge data, and
			// XmlSerializer writes no element for it.
			this.m_Copy = null;
			this.m_Print = null;
			this.m_Scan = null;
			this.m_Fax = null;
		}

		/// <summary>
		/// 機能別アカウントIDを複製します。
		/// </summary>
		/// <returns>機能別アカウントIDの複製</returns>
		public Account Clone()
		{
			Account account = new Account();

			// Each section is cloned only when present, so null sections stay null in the copy
			// rather than becoming empty objects.
			if(this.m_Copy != null){
				account.Copy = this.m_Copy.Clone();
			}
			if(this.m_Print != null){
				account.Print = this.m_Print.Clone();
			}
			if(this.m_Scan != null){
				account.Scan = this.m_Scan.Clone();
			}
			if(this.m_Fax != null){
				account.Fax = this.m_Fax.Clone();
			}

			return account;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(Account obj)
		{
			// A typed overload rather than an override of object.Equals; passing null returns
			// false.
			if (obj != null)
			{

				// A section missing on one side but present on the other makes the accounts
				// unequal, while two missing sections count as equal. For example, two accounts
				// that both have Print null and equal Copy, Scan and Fax return true.
				if ((this.m_Copy == null && obj.Copy != null) ||
					(this.m_Copy != null && obj.Copy == null))
				{
					return false;
				}
				if (this.m_Copy != null && obj.Copy != null) 
				{
					if (!obj.Copy.Equals(this.m_Copy))
					{
						return false;
					}
				}
				if ((this.m_Print == null && obj.Print != null) ||
					(this.m_Print != null && obj.Print == null))
				{
					return false;
				}
				if (this.m_Print != null && obj.Print != null) 
				{
					if (!obj.Print.Equals(this.m_Print))
					{
						return false;
					}
				}
				if ((this.m_Scan == null && obj.Scan != null) ||
					(this.m_Scan != null && obj.Scan == null))
				{
					return false;
				}
				if (this.m_Scan != null && obj.Scan != null) 
				{
					if (!obj.Scan.Equals(this.m_Scan))
					{
						return false;
					}
				}
				if ((this.m_Fax == null && obj.Fax != null) ||
					(this.m_Fax != null && obj.Fax == null))
				{
					return false;
				}
				if (this.m_Fax != null && obj.Fax != null) 
				{
					if (!obj.Fax.Equals(this.m_Fax))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// コピー機能課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("Copy")]
		public Copy Copy
		{
			// Setters store the given reference without copying it, so later changes made through
			// that reference show up in this account.
			set{ this.m_Copy = value;}
			get{ return this.m_Copy;}
		}

		/// <summary>
		/// プリント機能課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("Print")]
		public Print Print
		{
			set{ this.m_Print = value;}
			get{ return this.m_Print;}
		}

		/// <summary>
		/// スキャン機能課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("Scan")]
		public Scan Scan
		{
			set{ this.m_Scan = value;}
			get{ return this.m_Scan;}
		}

		/// <summary>
		/// FAX機能課金情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("Fax")]
		public Fax Fax
		{
			set{ this.m_Fax = value;}
			get{ return this.m_Fax;}
		}
	}
}
