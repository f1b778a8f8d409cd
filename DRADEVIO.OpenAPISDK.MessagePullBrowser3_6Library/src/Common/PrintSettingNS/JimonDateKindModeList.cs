/*
 * Keeps the list of selectable date-stamp format strings in a plain array that XmlSerializer
 * writes as repeated JimonDateKindMode elements. Add and RemoveAt replace the array with a new one
 * that is one slot longer or shorter, so an array obtained earlier from the property keeps its old
 * contents. The array is null until the first Add or an assignment. ArraySize reports that as "0",
 * yet Equals still treats a null array and an empty array as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
		/// <summary>
		/// Date stamp format item that can be selected
		/// </summary>
		public class JimonDateKindModeList 
		{
			#region Private Fields
			/// <summary>
			/// Can be null or contain null entries; the property returns and accepts this array
			/// itself, so changes made through a held reference show up in the list.
			/// </summary>
			private string[] m_JimonDateKindMode;

			#endregion
			#region ConstructorAndDestructor

				/// <summary>
				/// JimonDateKindModeList constructor
				/// </summary>
				public JimonDateKindModeList()
				{
				}
			#endregion

			#region Method

	            /// <summary>	
	            /// Clone()method
	            /// </summary>
	            /// <returns>returns the JimonDateKindModeList instance</returns>
	            public JimonDateKindModeList Clone()
	            {
	                JimonDateKindModeList jimonDateKindModeList = new JimonDateKindModeList();
	                if (m_JimonDateKindMode != null)
	                {
	                    // Allocating a new array of the same length separates the copy's list from
	                    // this one, while the immutable strings are shared.
	                    jimonDateKindModeList.JimonDateKindMode = new string[m_JimonDateKindMode.Length];
	                    for (int i = 0; i < m_JimonDateKindMode.Length; i++)
	                    {
	                        jimonDateKindModeList.JimonDateKindMode[i] = m_JimonDateKindMode[i];
	                    }
	                }
				    return jimonDateKindModeList;
            	}
				/// <summary>
				/// equalsmethod
				/// </summary>
				/// <param name="obj"></param>
				/// <returns></returns>
				public bool Equals(JimonDateKindModeList obj)
            	{
					if (obj != null)
					{
						if (obj != null)
						{
							// Null against a zero-length array is a mismatch here.
							if ((m_JimonDateKindMode == null && obj.JimonDateKindMode != null) || (m_JimonDateKindMode != null && obj.JimonDateKindMode == null))
							{
								return false;
							}
							if (m_JimonDateKindMode != null && obj.JimonDateKindMode != null)
							{
								// Length is compared first, then each index in turn, so the same
								// formats in another order are unequal.
								if (m_JimonDateKindMode.Length != obj.JimonDateKindMode.Length)
								{
									return false;
								}
								for (int i = 0; i < m_JimonDateKindMode.Length; i++)
								{
									// A null entry matches only a null entry at the same position;
									// non-null entries compare ordinally and case-sensitively.
									if ((m_JimonDateKindMode[i] == null && obj.JimonDateKindMode[i] != null) || (m_JimonDateKindMode[i] != null && obj.JimonDateKindMode[i] == null))
									{
										return false;
									}
									if (m_JimonDateKindMode[i] != null && obj.JimonDateKindMode[i] != null)
									{
										if (!obj.JimonDateKindMode[i].Equals(m_JimonDateKindMode[i]))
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
	                if (m_JimonDateKindMode == null)
	                {
	                    // A zero-length start lets the first Add take the same copy path as every
	                    // later one.
	                    m_JimonDateKindMode = new string[0];
	                }
	                // Example: with ["x"] the new array has length 2, "x" goes to slot 0, target
	                // to slot 1, and 1 is returned.
	                string[] newArray = new string[m_JimonDateKindMode.Length + 1];
	                for (int i = 0; i < m_JimonDateKindMode.Length; i++)
	                {
	                    // Skipping nulls has no effect on the result, since a new string array
	                    // already holds null in each slot.
	                    if (m_JimonDateKindMode[i] != null)
	                    {
	                        newArray[i] = m_JimonDateKindMode[i];
	                    }
	                }
	                newArray[m_JimonDateKindMode.Length] = target;
	                m_JimonDateKindMode = newArray;
	                // Returns the index of the item just added, always the last one.
	                return (m_JimonDateKindMode.Length - 1);
	            }
				/// <summary>
				/// RemoveAt(target) Method
				/// </summary>
				/// <param name="target"></param>
				public void RemoveAt(int target)
            	{
					if (m_JimonDateKindMode == null)
					{
						return;
					}
					// A null list or an out-of-range index leaves the list as it is without
					// throwing.
					if ((target < 0) || (target >= m_JimonDateKindMode.Length))
					{
						return;
					}
					int Count = 0;
					// Example: removing index 0 from ["x","y","z"] builds a length-2 array; Count
					// puts "y" at 0 and "z" at 1, moving every later item down by one.
					string[] newArray = new string[m_JimonDateKindMode.Length - 1];
					for (int i = 0; i < m_JimonDateKindMode.Length; i++)
					{
						if (target != i)
						{
							if ((m_JimonDateKindMode[i] != null) && (Count < newArray.Length ))
							{
								newArray[Count] = m_JimonDateKindMode[i];
							}
							Count++;
						}
					}
					// Removing the only entry leaves an empty array rather than null.
					m_JimonDateKindMode = newArray;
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
						if (m_JimonDateKindMode == null)
						{
							return "0";
						}
						else
						{
							return m_JimonDateKindMode.Length.ToString();
						}
					}	
					// The empty setter makes the property read-write, which XmlSerializer needs
					// before it writes it; assigned values are dropped, so the count always
					// follows the array.
					set
					{}
				}
				/// <summary>
				/// JimonDateKindModeproperty
				/// </summary>
				[XmlElement("JimonDateKindMode")]
				public string[] JimonDateKindMode
				{
					get { return m_JimonDateKindMode; }
					set { m_JimonDateKindMode = value; }
				}
			#endregion

		}
}
