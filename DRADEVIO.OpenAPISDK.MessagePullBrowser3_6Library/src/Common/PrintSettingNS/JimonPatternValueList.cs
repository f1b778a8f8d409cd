/*
 * Keeps an array of pattern value strings that XmlSerializer maps to repeated Value elements. Add
 * and RemoveAt never resize in place but build a new array and assign it to Value, so an array
 * read from Value earlier no longer tracks the list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/JimonPatternValueList]文字パターンの値一覧を取得
    /// </summary> 
	public class JimonPatternValueList
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string[] m_Value;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonPatternValueList()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonPatternValueList Clone()
		{
			JimonPatternValueList _Value = new JimonPatternValueList();
			if (this.Value != null)
			{
				// The clone gets its own array of the same length, so editing one array does not
				// change the other.
				_Value.Value = new string[this.m_Value.Length];
				for (int i = 0; i < this.m_Value.Length; i++)
				{
					_Value.Value[i] = m_Value[i];
				}
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonPatternValueList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if ((this.Value == null && obj.Value != null) || (this.Value != null && obj.Value == null))
					{
						return false;
					}

					if (this.Value != null && obj.Value != null)
					{
						// Length is checked first: ["a"] against ["a","b"] returns false without
						// visiting elements.
						if (this.Value.Length != obj.Value.Length)
						{
							return false;
						}

						for (int i = 0; i < this.Value.Length; i++)
						{
							// Null matches only null, so ["a", null] equals ["a", null] but not
							// ["a", ""].
							if ((this.Value[i] == null && obj.Value[i] != null) || (this.Value[i] != null && obj.Value[i] == null))
							{
								return false;
							}
							else
							{
								if (this.Value[i] != null && obj.Value[i] != null)
								{
									if (!obj.Value[i].Equals(this.Value[i]))
									{
										return false;
									}
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public int Add(string target)
		{
			// On a null array Add starts from empty: Add("x") gives ["x"] and returns 0, and on
			// ["a","b"] it returns 2.
			if (this.Value == null)
			{
				this.Value = new string[0];
			}
			string[] _NewArray = new string[this.Value.Length + 1];
			for (int i = 0; i < this.Value.Length; i++)
			{
				if (this.Value[i] != null)
				{
					_NewArray[i] = this.Value[i];
				}
			}
			_NewArray[this.Value.Length] = target;
			this.Value = _NewArray;

			return this.Value.Length - 1;
		}

		public void RemoveAt(int target)
		{
			if (this.Value == null)
			{
				return;
			}
			// Out-of-range indexes, including negatives, are ignored without an exception.
			if (target < 0 || this.Value.Length <= target)
			{
				return;
			}
			int index = 0;
			// Removing index 1 from ["a","b","c"] yields ["a","c"]; removing the only element
			// leaves an empty array, not null.
			string[] _NewArray = new string[this.Value.Length - 1];
			for (int i = 0; i < this.Value.Length; i++)
			{
				if (target != i)
				{
					if (this.Value[i] != null && index < _NewArray.Length)
					{
						_NewArray[index] = this.Value[i];
					}
					index = index + 1;
				}
			}
			this.Value = _NewArray;
		}
		
		public string ArraySize
		{
			get
			{
				// The count is returned as text, "0" for a null array.
				if (this.Value == null)
				{
					return "0";
				}
				return this.Value.Length.ToString();
			}
			// Assignments, including any made while reading XML, are dropped; the count always
			// comes from the array.
			set
			{
			}
		}
		
		/// <summary>
		/// Valueプロパティ
        /// </summary> 		
		[XmlElement("Value")]
		public string[] Value
		{
			get { return m_Value ; }
			set { m_Value = value; }
		}
	}
}
