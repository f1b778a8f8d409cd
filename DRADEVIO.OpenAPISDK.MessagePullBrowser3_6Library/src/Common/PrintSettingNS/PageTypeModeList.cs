/*
 * Manages the page type modes as a string array that XmlSerializer writes as one PageTypeMode
 * element per entry. Each Add or RemoveAt swaps in a newly built array, Clone duplicates the
 * array, and Equals compares arrays by length and then entry by entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/PageTypeModeList]ページタイプのモード一覧を取得
    /// </summary> 
	public class PageTypeModeList
	{
		/// <summary>
		/// PageTypeModeフィールド
        /// </summary> 		
		private string[] m_PageTypeMode;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageTypeModeList()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public PageTypeModeList Clone()
		{
			PageTypeModeList _Value = new PageTypeModeList();
			if (this.PageTypeMode != null)
			{
				// Copying into a new array means the clone's entries can be replaced without
				// touching this list.
				_Value.PageTypeMode = new string[this.m_PageTypeMode.Length];
				for (int i = 0; i < this.m_PageTypeMode.Length; i++)
				{
					_Value.PageTypeMode[i] = m_PageTypeMode[i];
				}
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(PageTypeModeList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					// Null and non-null arrays are unequal here; two null arrays pass this check
					// and the method returns true.
					if ((this.PageTypeMode == null && obj.PageTypeMode != null) || (this.PageTypeMode != null && obj.PageTypeMode == null))
					{
						return false;
					}

					if (this.PageTypeMode != null && obj.PageTypeMode != null)
					{
						// A length difference decides the result before any entry is examined.
						if (this.PageTypeMode.Length != obj.PageTypeMode.Length)
						{
							return false;
						}

						for (int i = 0; i < this.PageTypeMode.Length; i++)
						{
							// Per entry, null pairs with null only; non-null entries must be equal
							// under ordinal string comparison.
							if ((this.PageTypeMode[i] == null && obj.PageTypeMode[i] != null) || (this.PageTypeMode[i] != null && obj.PageTypeMode[i] == null))
							{
								return false;
							}
							else
							{
								if (this.PageTypeMode[i] != null && obj.PageTypeMode[i] != null)
								{
									if (!obj.PageTypeMode[i].Equals(this.PageTypeMode[i]))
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
			if (this.PageTypeMode == null)
			{
				// A null array is treated as empty so Add always has something to extend.
				this.PageTypeMode = new string[0];
			}
			string[] _NewArray = new string[this.PageTypeMode.Length + 1];
			for (int i = 0; i < this.PageTypeMode.Length; i++)
			{
				if (this.PageTypeMode[i] != null)
				{
					_NewArray[i] = this.PageTypeMode[i];
				}
			}
			// The new item goes into the extra last slot; with two existing entries it lands at
			// index 2, which Add returns.
			_NewArray[this.PageTypeMode.Length] = target;
			this.PageTypeMode = _NewArray;

			return this.PageTypeMode.Length - 1;
		}

		public void RemoveAt(int target)
		{
			if (this.PageTypeMode == null)
			{
				return;
			}
			// Invalid indexes return quietly, leaving the array as it was.
			if (target < 0 || this.PageTypeMode.Length <= target)
			{
				return;
			}
			int index = 0;
			string[] _NewArray = new string[this.PageTypeMode.Length - 1];
			for (int i = 0; i < this.PageTypeMode.Length; i++)
			{
				if (target != i)
				{
					// Null entries are not copied but still advance index, so they stay null at
					// their shifted position.
					if (this.PageTypeMode[i] != null && index < _NewArray.Length)
					{
						_NewArray[index] = this.PageTypeMode[i];
					}
					index = index + 1;
				}
			}
			// A one-entry array becomes an empty array here, not null, so ArraySize then reports
			// "0".
			this.PageTypeMode = _NewArray;
		}
		
		public string ArraySize
		{
			get
			{
				if (this.PageTypeMode == null)
				{
					return "0";
				}
				return this.PageTypeMode.Length.ToString();
			}
			set
			{
			}
		}
		
		/// <summary>
		/// PageTypeModeプロパティ
        /// </summary> 		
		[XmlElement("PageTypeMode")]
		public string[] PageTypeMode
		{
			// The caller's array is stored as is, and Add and RemoveAt replace it rather than edit
			// it.
			get { return m_PageTypeMode ; }
			set { m_PageTypeMode = value; }
		}
	}
}
