/*
 * Keeps a growable list of extra string parameters in a plain array that XmlSerializer writes as
 * repeated AnyParameter elements. Add and RemoveAt never resize in place; each builds a new array
 * one slot longer or shorter and swaps it in, so an array obtained earlier from the AnyParameter
 * property keeps its old contents. The array stays null until the first Add or an explicit
 * assignment. ArraySize reports a null array as "0", but Equals still tells a null array apart
 * from an empty one.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AnyParameterListNS
{
		/// <summary>
		/// Additional information list
		/// </summary>
		public class AnyParameterList 
		{
			#region Private Fields
			/// <summary>
			/// May be null or hold null entries; the property hands out this same array and takes
			/// the caller's array as is, so outside changes to it show up here.
			/// </summary>
			private string[] m_AnyParameter;

			#endregion
			#region ConstructorAndDestructor

				/// <summary>
				/// AnyParameterList constructor
				/// </summary>
				public AnyParameterList()
				{
				}
			#endregion

			#region Method

	            /// <summary>	
	            /// Clone()method
	            /// </summary>
	            /// <returns>returns the AnyParameterList instance</returns>
	            public AnyParameterList Clone()
	            {
	                AnyParameterList anyParameterList = new AnyParameterList();
	                if (m_AnyParameter != null)
	                {
	                    // A fresh array of equal length makes the copy independent: later adds or
	                    // removals on either list do not affect the other, while the strings
	                    // themselves can be shared because they are immutable.
	                    anyParameterList.AnyParameter = new string[m_AnyParameter.Length];
	                    for (int i = 0; i < m_AnyParameter.Length; i++)
	                    {
	                        anyParameterList.AnyParameter[i] = m_AnyParameter[i];
	                    }
	                }
				    return anyParameterList;
            	}
				/// <summary>
				/// equalsmethod
				/// </summary>
				/// <param name="obj"></param>
				/// <returns></returns>
				public bool Equals(AnyParameterList obj)
            	{
					if (obj != null)
					{
						if (obj != null)
						{
							// A null array against an empty array counts as different here, even
							// though ArraySize reports "0" for both.
							if ((m_AnyParameter == null && obj.AnyParameter != null) || (m_AnyParameter != null && obj.AnyParameter == null))
							{
								return false;
							}
							if (m_AnyParameter != null && obj.AnyParameter != null)
							{
								// Lists must match in length and then position by position, so the
								// same strings in another order compare unequal.
								if (m_AnyParameter.Length != obj.AnyParameter.Length)
								{
									return false;
								}
								for (int i = 0; i < m_AnyParameter.Length; i++)
								{
									// Null entries match only null entries at the same index;
									// non-null entries compare ordinally and case-sensitively.
									if ((m_AnyParameter[i] == null && obj.AnyParameter[i] != null) || (m_AnyParameter[i] != null && obj.AnyParameter[i] == null))
									{
										return false;
									}
									if (m_AnyParameter[i] != null && obj.AnyParameter[i] != null)
									{
										if (!obj.AnyParameter[i].Equals(m_AnyParameter[i]))
										{
											return false;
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
					else
					{
						return false;
					}
            	}

				/// <summary>
				/// Add(target) Method
				/// </summary>
				/// <param name="target"></param>
				public int Add(string target)
            	{
	                // Starting from a zero-length array lets the first Add follow the same copy
	                // path as later ones.
	                if (m_AnyParameter == null)
	                {
	                    m_AnyParameter = new string[0];
	                }
	                // Example: with ["a","b"] the new array has length 3, "a" and "b" are copied
	                // to slots 0 and 1, target goes to slot 2, and 2 is returned.
	                string[] newArray = new string[m_AnyParameter.Length + 1];
	                for (int i = 0; i < m_AnyParameter.Length; i++)
	                {
	                    // Skipping null entries changes nothing, because a new string array
	                    // already holds null in every slot.
	                    if (m_AnyParameter[i] != null)
	                    {
	                        newArray[i] = m_AnyParameter[i];
	                    }
	                }
	                newArray[m_AnyParameter.Length] = target;
	                m_AnyParameter = newArray;
	                // The returned index is where target landed, which is always the last slot.
	                return (m_AnyParameter.Length - 1);
	            }
				/// <summary>
				/// RemoveAt(target) Method
				/// </summary>
				/// <param name="target"></param>
				public void RemoveAt(int target)
            	{
					// A null array or an index outside 0..Length-1 returns without change or
					// error.
					if (m_AnyParameter == null)
					{
						return;
					}
					if ((target < 0) || (target >= m_AnyParameter.Length))
					{
						return;
					}
					int Count = 0;
					// Example: removing index 1 from ["a","b","c"] gives a length-2 array; Count
					// places "a" at 0 and "c" at 1, so later items shift down by one.
					string[] newArray = new string[m_AnyParameter.Length - 1];
					for (int i = 0; i < m_AnyParameter.Length; i++)
					{
						if (target != i)
						{
							if ((m_AnyParameter[i] != null) && (Count < newArray.Length ))
							{
								newArray[Count] = m_AnyParameter[i];
							}
							Count++;
						}
					}
					// Removing the only item leaves an empty array, not null.
					m_AnyParameter = newArray;
				}
				#endregion

			#region Property
				/// <summary>
				/// ArraySizeProperty
				/// </summary>
				public string ArraySize
				{
					get
					{
						if (m_AnyParameter == null)
						{
							return "0";
						}
						else
						{
							return m_AnyParameter.Length.ToString();
						}
					}	
					// With the empty setter the property is read-write, which XmlSerializer
					// requires before it writes a property; any assigned value is discarded, so
					// the count always comes from the array.
					set
					{}
				}
				/// <summary>
				/// AnyParameterproperty
				/// </summary>
				[XmlElement("AnyParameter")]
				public string[] AnyParameter
				{
					get { return m_AnyParameter; }
					set { m_AnyParameter = value; }
				}
			#endregion

		}
}
