/*
 * XML-serializable total account record holding one account limit as a string attribute, with a
 * Clone and a value-comparing Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{

	/// <summary>
	/// パンチアウトトータルアカウントです
	/// </summary>
	public class TotalAccount
	{
		/// <summary>
		/// アカウント制限値
		/// </summary>
		private string m_AccountLimit;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TotalAccount()
		{
		}

		/// <summary>
		/// パンチアウトトータルアカウントを複製します。
		/// </summary>
		/// <returns>パンチアウトトータルアカウントの複製</returns>
		public TotalAccount Clone()
		{
			TotalAccount totalAccount = new TotalAccount();

			totalAccount.AccountLimit = this.m_AccountLimit;

			return totalAccount;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(TotalAccount obj)
		{
			// A null argument returns false.
			if (obj != null)
			{
				// A null limit equals only another null. Set limits are compared as text, so "10"
				// and "010" differ even though they read as the same number.
				if ((this.m_AccountLimit == null && obj.AccountLimit != null) ||
					(this.m_AccountLimit != null && obj.AccountLimit == null))
				{
					return false;
				}
				if ((this.m_AccountLimit != null && obj.AccountLimit != null) && !obj.AccountLimit.Equals(this.m_AccountLimit))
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
		/// アカウント制限値
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("AccountLimit")]
		public string AccountLimit
		{
			// Stored without parsing; any string or null is accepted.
			set{ this.m_AccountLimit = value;}
			get{ return this.m_AccountLimit;}
		}
	}
}
