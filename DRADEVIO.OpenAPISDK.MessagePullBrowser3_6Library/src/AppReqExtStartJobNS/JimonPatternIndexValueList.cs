/*
 * Keeps a list of strings in a plain array that Add and RemoveAt replace with a copy one slot
 * longer or shorter. Clone gives an independent array, Equals compares the length and then each
 * entry in order, and ArraySize reports the length as text.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	///<summary>
	/// JimonPatternIndexValueList
	///</summary>
    public class JimonPatternIndexValueList
    {
		/// <summary>
		/// Null until the first Add or a Value assignment.
		/// </summary>
		private string[]	m_Value;
		#region Constructor
		
		///<summary>
		/// JimonPatternIndexValueList
		///</summary>
		public JimonPatternIndexValueList()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public JimonPatternIndexValueList Clone()
		{
			JimonPatternIndexValueList newJimonPatternIndexValueList = new JimonPatternIndexValueList();
			// A null array stays null in the clone.
			if (null != this.m_Value)
			{
				newJimonPatternIndexValueList.Value = new string[this.m_Value.Length];
				for (int i=0; i<this.m_Value.Length; i++)
				{
					newJimonPatternIndexValueList.Value[i] = this.m_Value[i];
				}
			}
			return newJimonPatternIndexValueList;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(JimonPatternIndexValueList obj)
		{
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_Value != null && obj.Value != null)
                        {
                            // Different lengths mean unequal; the same strings in a different
                            // order also differ, since entries are matched by position.
                            if (this.m_Value.Length != obj.Value.Length)
                            {
                                return false;
                            }
                            else
                            {
                                // 配列のすべてのメンバをチェック
                                for (int i = 0; i < this.m_Value.Length; i++)
                                {
                                    // For each entry, null matches only null, and other entries
                                    // need ordinal equality.
                                    if ((this.m_Value[i] == null && obj.Value[i] != null) || (this.m_Value[i] != null && obj.Value[i] == null) )
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_Value[i] != null && obj.Value[i] != null)
                                        {
                                            if (false == obj.Value[i].Equals(this.m_Value[i]))
                                            {
                                                return false;
                                            }
                                        }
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
            }
            else
            {
                return false;
            }

            return true;
		}

		/// <summary>
		/// Add 配列に要素を追加するのに使用します
		/// </summary>
		public int Add(string target)
		{
            // A first Add on a null array starts from an empty one and returns index 0.
            if (m_Value == null)
            {
                // 配列に要素がないので作成する
                m_Value = new string[0];
            }

			// Example: ["a","b"] plus "c" allocates three slots, copies the two entries, stores
			// "c" last and returns 2. Null entries are skipped in the copy, but their slots
			// default to null anyway.
			string[] buffer = new string[this.m_Value.Length + 1];
			for (int i=0; i<this.m_Value.Length; i++)
			{
                if (this.m_Value[i] != null)
                {
                    buffer[i] = this.m_Value[i];
                }
			}
			buffer[this.m_Value.Length] = target;
			this.m_Value = buffer;
			return this.m_Value.Length - 1;
		}

		/// <summary>
		/// RemoveAt 配列から指定されたインデックスの要素を削除するのに使用します
		/// </summary>
		public void RemoveAt(int target)
		{
            // A null array or an index outside 0..Length-1 is ignored without an exception.
            if (m_Value == null)
            {
                return;
            }

			if (target < 0 || target >= this.m_Value.Length)
			{
				return;
			}
            
			int count = 0;
			// Later entries shift down one: RemoveAt(1) on ["a","b","c"] gives ["a","c"]; removing
			// the only entry leaves an empty array, not null.
			string[] buffer = new string[this.m_Value.Length - 1];
			for (int i=0; i<this.m_Value.Length; i++)
			{
				if (target == i)
				{
					continue;
				}
                if (this.m_Value[i] != null)
                {
                    if (count < buffer.Length)
                    {
                        buffer[count] = this.m_Value[i];
                    }
                }
				// count advances for null entries too, so a null keeps its relative position.
				count++;
			}
			this.m_Value = buffer;
		}

		#endregion
		#region Public Properties
		/// <summary>
		/// ArraySize
		/// </summary>
		public string ArraySize
		{
			get
			{
                if (this.m_Value == null)
                {
                    // A null array and an empty one both report "0", though Equals tells them
                    // apart.
                    return "0";
                }
                else
                {
                    return this.m_Value.Length.ToString();
                }
			}
			// Assigned values are discarded; ArraySize always reflects the array's current length.
			set{;}
		}

		/// <summary>
		/// Value
		/// </summary>
		[XmlElement("Value")]
		public string[] Value
		{
			// Returns the internal array itself; the setter stores the caller's array without
			// copying, so element edits are shared.
			get{return m_Value;}
			set{m_Value = value;}
		}
		#endregion
	}
}
