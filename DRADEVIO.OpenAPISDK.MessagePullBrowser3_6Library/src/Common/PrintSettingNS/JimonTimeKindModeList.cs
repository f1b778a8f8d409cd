/*
 * Stores the print-timing modes as a string array that XmlSerializer writes as one
 * JimonTimeKindMode element per entry. Clone and Equals work by value, while Add and RemoveAt
 * replace the whole array with a newly built one, so indexes returned by Add shift down after a
 * RemoveAt below them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/JimonTimeKindModeList]印字時期のモード一覧を取得
    /// </summary> 
	public class JimonTimeKindModeList
	{
		/// <summary>
		/// JimonTimeKindModeフィールド
        /// </summary> 		
		private string[] m_JimonTimeKindMode;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonTimeKindModeList()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonTimeKindModeList Clone()
		{
			JimonTimeKindModeList _Value = new JimonTimeKindModeList();
			if (this.JimonTimeKindMode != null)
			{
				// Allocating a new array here keeps the clone independent of later edits to this
				// instance's array.
				_Value.JimonTimeKindMode = new string[this.m_JimonTimeKindMode.Length];
				for (int i = 0; i < this.m_JimonTimeKindMode.Length; i++)
				{
					_Value.JimonTimeKindMode[i] = m_JimonTimeKindMode[i];
				}
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonTimeKindModeList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					// A null array equals only another null array; a null array and an empty array
					// are unequal.
					if ((this.JimonTimeKindMode == null && obj.JimonTimeKindMode != null) || (this.JimonTimeKindMode != null && obj.JimonTimeKindMode == null))
					{
						return false;
					}

					if (this.JimonTimeKindMode != null && obj.JimonTimeKindMode != null)
					{
						// Arrays of different length are unequal immediately.
						if (this.JimonTimeKindMode.Length != obj.JimonTimeKindMode.Length)
						{
							return false;
						}

						for (int i = 0; i < this.JimonTimeKindMode.Length; i++)
						{
							if ((this.JimonTimeKindMode[i] == null && obj.JimonTimeKindMode[i] != null) || (this.JimonTimeKindMode[i] != null && obj.JimonTimeKindMode[i] == null))
							{
								return false;
							}
							else
							{
								if (this.JimonTimeKindMode[i] != null && obj.JimonTimeKindMode[i] != null)
								{
									// Ordinal, case-sensitive comparison: "Print" and "print"
									// count as different modes.
									if (!obj.JimonTimeKindMode[i].Equals(this.JimonTimeKindMode[i]))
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
			if (this.JimonTimeKindMode == null)
			{
				this.JimonTimeKindMode = new string[0];
			}
			string[] _NewArray = new string[this.JimonTimeKindMode.Length + 1];
			for (int i = 0; i < this.JimonTimeKindMode.Length; i++)
			{
				// Skipping null entries loses nothing, because the slots of a new string array
				// already hold null.
				if (this.JimonTimeKindMode[i] != null)
				{
					_NewArray[i] = this.JimonTimeKindMode[i];
				}
			}
			_NewArray[this.JimonTimeKindMode.Length] = target;
			this.JimonTimeKindMode = _NewArray;

			// The returned index is the old length, e.g. 3 when the array had three entries before
			// the call.
			return this.JimonTimeKindMode.Length - 1;
		}

		public void RemoveAt(int target)
		{
			if (this.JimonTimeKindMode == null)
			{
				return;
			}
			// Indexes below zero or at or past the length leave the array unchanged and raise
			// nothing.
			if (target < 0 || this.JimonTimeKindMode.Length <= target)
			{
				return;
			}
			int index = 0;
			// The new array is one shorter; index counts only the kept entries, so each lands at
			// its shifted position.
			string[] _NewArray = new string[this.JimonTimeKindMode.Length - 1];
			for (int i = 0; i < this.JimonTimeKindMode.Length; i++)
			{
				if (target != i)
				{
					// Example: RemoveAt(0) on ["a","b","c"] writes "b" to slot 0 and "c" to slot
					// 1.
					if (this.JimonTimeKindMode[i] != null && index < _NewArray.Length)
					{
						_NewArray[index] = this.JimonTimeKindMode[i];
					}
					index = index + 1;
				}
			}
			this.JimonTimeKindMode = _NewArray;
		}
		
		/// <summary>
		/// Reports the count as a string, "0" when the array is null; the empty setter makes
		/// assignments have no effect.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (this.JimonTimeKindMode == null)
				{
					return "0";
				}
				return this.JimonTimeKindMode.Length.ToString();
			}
			set
			{
			}
		}
		
		/// <summary>
		/// JimonTimeKindModeプロパティ
        /// </summary> 		
		[XmlElement("JimonTimeKindMode")]
		public string[] JimonTimeKindMode
		{
			// The setter keeps the caller's array itself, so changes made to it afterwards show up
			// in this list.
			get { return m_JimonTimeKindMode ; }
			set { m_JimonTimeKindMode = value; }
		}
	}
}
