/*
 * XML-serializable record of three output restriction flags, for color printing, monochrome
 * printing and color sending, held as strings. It has a Clone and a value-comparing Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS
{

	/// <summary>
	/// プリント機能追加部分の情報です
	/// </summary>
	public class OutputLimitation
	{
		/// <summary>
		/// カラープリント制限の状態です
		/// 有：制限あり、無：制限無し
		/// </summary>
		private string m_ColorPrint;

		/// <summary>
		/// モノクロプリント制限の状態
		/// 有：制限あり、無：制限無し
		/// </summary>
		private string m_MonochromePrint;

		/// <summary>
		/// カラー送信制限（E-MAIL、FAX）の状態です
		/// 有：制限あり、無：制限無し
		/// </summary>
		private string m_ColorSend;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OutputLimitation()
		{
		}

		/// <summary>
		/// プリント機能追加部分の情報を複製します。
		/// </summary>
		/// <returns>プリント機能追加部分の情報の複製</returns>
		public OutputLimitation Clone()
		{
			// Field-by-field copy; because the fields are strings, the clone shares no changeable
			// state with the original.
			OutputLimitation outputLimitation = new OutputLimitation();

			outputLimitation.ColorPrint = this.m_ColorPrint;
			outputLimitation.MonochromePrint = this.m_MonochromePrint;
			outputLimitation.ColorSend = this.m_ColorSend;

			return outputLimitation;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(OutputLimitation obj)
		{
			// A typed overload, not an override of object.Equals, so it is used only when the
			// argument is statically an OutputLimitation. A null argument gives false.
			if (obj != null)
			{
				// Each field is compared with null in mind: two nulls match, and a null against a
				// value does not. Two values must be ordinally equal, so flags that differ only in
				// case or surrounding spaces count as different.
				if ((this.m_ColorPrint == null && obj.ColorPrint != null) ||
					(this.m_ColorPrint != null && obj.ColorPrint == null))
				{
					return false;
				}
				if ((this.m_ColorPrint != null && obj.ColorPrint != null) && !obj.ColorPrint.Equals(this.m_ColorPrint))
				{
					return false;
				}
				if ((this.m_MonochromePrint == null && obj.MonochromePrint != null) ||
					(this.m_MonochromePrint != null && obj.MonochromePrint == null))
				{
					return false;
				}
				if ((this.m_MonochromePrint != null && obj.MonochromePrint != null) && !obj.MonochromePrint.Equals(this.m_MonochromePrint))
				{
					return false;
				}
				if ((this.m_ColorSend == null && obj.ColorSend != null) ||
					(this.m_ColorSend != null && obj.ColorSend == null))
				{
					return false;
				}
				if ((this.m_ColorSend != null && obj.ColorSend != null) && !obj.ColorSend.Equals(this.m_ColorSend))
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
		/// カラープリント制限の状態です<br/>
		/// 有：制限あり、無：制限無し
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("ColorPrint")]
		public string ColorPrint
		{
			// No validation is done; any text, including null, is stored and serialized as given.
			set{ this.m_ColorPrint = value;}
			get{ return this.m_ColorPrint;}
		}

		/// <summary>
		/// モノクロプリント制限の状態<br/>
		/// 有：制限あり、無：制限無し
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("MonochromePrint")]
		public string MonochromePrint
		{
			set{ this.m_MonochromePrint = value;}
			get{ return this.m_MonochromePrint;}
		}

		/// <summary>
		/// カラー送信制限（E-MAIL、FAX）の状態です<br/>
		/// 有：制限あり、無：制限無し
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("ColorSend")]
		public string ColorSend
		{
			set{ this.m_ColorSend = value;}
			get{ return this.m_ColorSend;}
		}
	}
}
