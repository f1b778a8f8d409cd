/*
 * XML-serializable print function entry carrying Index, Enable and Type as string attributes. It
 * has a field-copying Clone and an Equals that compares the three fields in that order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// プリント機能情報です
	/// </summary>
	public class Operation
	{
		/// <summary>
		/// 詳細番号です
		/// </summary>
		private string m_Index;

		/// <summary>
		/// 有効・無効のステータスです
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// 追加された場合、ここに名称が入ります
		/// </summary>
		private string m_Type;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Operation()
		{
		}
		/// <summary>
		/// プリント機能情報を複製します。
		/// </summary>
		/// <returns>プリント機能情報の複製</returns>
		public Operation Clone()
		{
			// The copy is made through the public setters. The strings are shared but immutable,
			// so later changes to either object do not reach the other.
			Operation printFunctionInformationArrays = new Operation();

			printFunctionInformationArrays.Index = this.m_Index;
			printFunctionInformationArrays.Enable = this.m_Enable;
			printFunctionInformationArrays.Type = this.m_Type;

			return printFunctionInformationArrays;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(Operation obj)
		{
			// Overload for this type only; object.Equals and GetHashCode keep reference semantics.
			// A null argument gives false.
			if (obj != null)
			{
				// Index and Enable are compared as text, not as numbers or booleans, so "1" and
				// "01", or "true" and "True", count as different.
				if ((this.m_Index == null && obj.Index != null) ||
					(this.m_Index != null && obj.Index == null))
				{
					return false;
				}
				if ((this.m_Index != null && obj.Index != null) && !obj.Index.Equals(this.m_Index))
				{
					return false;
				}
				if ((this.m_Enable == null && obj.Enable != null) ||
					(this.m_Enable != null && obj.Enable == null))
				{
					return false;
				}
				if ((this.m_Enable != null && obj.Enable != null) && !obj.Enable.Equals(this.m_Enable))
				{
					return false;
				}
				if ((this.m_Type == null && obj.Type != null) ||
					(this.m_Type != null && obj.Type == null))
				{
					return false;
				}
				if ((this.m_Type != null && obj.Type != null) && !obj.Type.Equals(this.m_Type))
				{
					return false;
				}
				// True only when Index, Enable and Type each matched, with two nulls counting as a
				// match.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 詳細番号です
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Index")]
		public string Index
		{
			set{ this.m_Index = value;}
			get{ return this.m_Index;}
		}

		/// <summary>
		/// 有効・無効のステータスです
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Enable")]
		public string Enable
		{
			set{ this.m_Enable = value;}
			get{ return this.m_Enable;}
		}

		/// <summary>
		/// 追加された場合、ここに名称が入ります
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Type")]
		public string Type
		{
			set{ this.m_Type = value;}
			get{ return this.m_Type;}
		}
	}
}
