/*
 * XML-serializable record of a dynamic drop-down entry with three string attributes. It offers a
 * field-by-field Clone and a value-comparing Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
	/// <summary>
	/// プルダウン式メニュー動的可変情報です
	/// </summary>
	public class DynamicSelectionControl
	{
		/// <summary>
		/// 一覧取得時にサーバーから設定される値です。
		/// 一覧がない状態で「SDK側で登録でプロパティを追加して設定した場合はサーバー側にその一覧更新情報が設置されます。
		/// 一覧以外のプロパティを追加しても無意味です。
		/// </summary>
		private string m_Value;

		/// <summary>
		/// 一覧取得時にサーバーから設定される値です。
		/// 一覧がない状態で「SDK側で登録でプロパティを追加して設定した場合はサーバー側にその一覧更新情報が設置されます。
		/// 一覧以外のプロパティを追加しても無意味です。
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 列挙型の形式
		/// Text、TextBox、CheckBox、List から
		/// １つをセットする
		/// </summary>
		private string m_ListType;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DynamicSelectionControl()
		{
		}
		/// <summary>
		/// プルダウン式メニュー動的可変情報を複製します。
		/// </summary>
		/// <returns>プルダウン式メニュー動的可変情報の複製</returns>
		public DynamicSelectionControl Clone()
		{
			// Strings are immutable, so copying the references gives a copy that is fully
			// independent of this instance.
			DynamicSelectionControl validValues = new DynamicSelectionControl();

			validValues.Value = this.m_Value;
			validValues.Name = this.m_Name;
			validValues.ListType = this.m_ListType;

			return validValues;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(DynamicSelectionControl obj)
		{
			// This is an overload taking this type, not an override of object.Equals. Calls typed
			// as object, and collections, keep reference equality, and GetHashCode is unchanged. A
			// null argument gives false.
			if (obj != null)
			{
				// Each field passes if both sides are null or both hold equal text; one null and
				// one set value fails. string.Equals is ordinal and case-sensitive, so ListType
				// "List" and "list" differ.
				if ((this.m_Value == null && obj.Value != null) ||
					(this.m_Value != null && obj.Value == null))
				{
					return false;
				}
				if ((this.m_Value != null && obj.Value != null) && !obj.Value.Equals(this.m_Value))
				{
					return false;
				}
				if ((this.m_Name == null && obj.Name != null) ||
					(this.m_Name != null && obj.Name == null))
				{
					return false;
				}
				if ((this.m_Name != null && obj.Name != null) && !obj.Name.Equals(this.m_Name))
				{
					return false;
				}
				if ((this.m_ListType == null && obj.ListType != null) ||
					(this.m_ListType != null && obj.ListType == null))
				{
					return false;
				}
				if ((this.m_ListType != null && obj.ListType != null) && !obj.ListType.Equals(this.m_ListType))
				{
					return false;
				}
				// Reached only when all three fields matched, since the first mismatch above
				// already returned false.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 一覧取得時にサーバーから設定される値です。<br/>
		/// 一覧がない状態で「SDK側で登録でプロパティを追加して設定した場合はサーバー側にその一覧更新情報が設置されます。<br/>
		/// 一覧以外のプロパティを追加しても無意味です。
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Value")]
		public string Value
		{
			// A null value leaves the Value attribute out when XmlSerializer writes the object.
			set{ this.m_Value = value;}
			get{ return this.m_Value;}
		}

		/// <summary>
		/// 一覧取得時にサーバーから設定される値です。<br/>
		/// 一覧がない状態で「SDK側で登録でプロパティを追加して設定した場合はサーバー側にその一覧更新情報が設置されます。<br/>
		/// 一覧以外のプロパティを追加しても無意味です。
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Name")]
		public string Name
		{
			set{ this.m_Name = value;}
			get{ return this.m_Name;}
		}

		/// <summary>
		/// 列挙型の形式<br/>
		/// Text、TextBox、CheckBox、List から<br/>
		/// １つをセットする
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("ListType")]
		public string ListType
		{
			set{ this.m_ListType = value;}
			get{ return this.m_ListType;}
		}
	}
}
