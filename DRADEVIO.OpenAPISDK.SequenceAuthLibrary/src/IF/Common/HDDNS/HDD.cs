/*
 * XML-serializable holder of an HDD installation state as a single string element, with a copying
 * Clone and a null-aware Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.HDDNS
{

	/// <summary>
	/// HDDの情報です
	/// </summary>
	public class HDD
	{
		/// <summary>
		/// HDDの搭載状態です
		/// </summary>
		private string m_Installed;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HDD()
		{
		}

		/// <summary>
		/// HDDの情報を複製します。
		/// </summary>
		/// <returns>HDDの情報の複製</returns>
		public HDD Clone()
		{
			HDD hDD = new HDD();

			hDD.Installed = this.m_Installed;

			return hDD;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(HDD obj)
		{
			// A null argument returns false before any field is checked.
			if (obj != null)
			{
				// Two nulls compare equal, and a null against a value does not. Otherwise the
				// texts must match exactly, case included.
				if ((this.m_Installed == null && obj.Installed != null) ||
					(this.m_Installed != null && obj.Installed == null))
				{
					return false;
				}
				if ((this.m_Installed != null && obj.Installed != null) && !obj.Installed.Equals(this.m_Installed))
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
		/// HDDの搭載状態です
		/// </summary>
		[System.Xml.Serialization.XmlElement("Installed")]
		public string Installed
		{
			set{ this.m_Installed = value;}
			get{ return this.m_Installed;}
		}
	}
}
