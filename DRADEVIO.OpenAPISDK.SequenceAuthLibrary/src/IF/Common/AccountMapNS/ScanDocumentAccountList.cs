/*
 * Keeps an ordered array of ScanDocumentAccount entries and gives it copy, comparison, append and
 * remove operations. Add and RemoveAt never resize the array in place. Each builds a new array,
 * fills it with clones of the kept elements, then swaps it into m_ScanDocumentAccount. An array
 * read through the ScanDocumentAccount property before such a call therefore no longer tracks the
 * list. A null array and an empty array are distinct states: ArraySize reports "0" for both, but
 * Equals treats them as different.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
	#region ClassDefinition
	public class ScanDocumentAccountList
	{
		#region Declaration

		/// <summary>
		/// Backing array. It stays null until Add runs or the property is assigned, and it may hold
		/// null slots when an array is assigned from outside.
		/// </summary>
		private ScanDocumentAccount[] m_ScanDocumentAccount;
		#endregion

		#region Constructor
		public ScanDocumentAccountList()
		{
			m_ScanDocumentAccount = null;
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public ScanDocumentAccountList Clone()
		{
			ScanDocumentAccountList o = new ScanDocumentAccountList();
			// The copy gets an array of the same length. Null slots stay null, and each non-null
			// element is replaced by its own Clone, so the two lists share no element objects.
			if (this.m_ScanDocumentAccount != null)
			{
				o.ScanDocumentAccount = new ScanDocumentAccount[this.m_ScanDocumentAccount.Length];
				for (int ii = 0; ii < this.m_ScanDocumentAccount.Length; ii++)
				{
					if(null != this.m_ScanDocumentAccount[ii])
					{
						o.ScanDocumentAccount[ii] = this.m_ScanDocumentAccount[ii].Clone();
					}
				}
			}

			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(ScanDocumentAccountList obj)
		{
			if(null != obj)
			{
				if(null != obj)
				{
					// A null array matches only another null array; a zero-length array on one
					// side and null on the other gives false.
					if (m_ScanDocumentAccount == null && obj.ScanDocumentAccount != null || m_ScanDocumentAccount != null && obj.ScanDocumentAccount == null)
					{
						return false;
					}
					if (m_ScanDocumentAccount != null && obj.ScanDocumentAccount != null)
					{
						if (m_ScanDocumentAccount.Length != obj.ScanDocumentAccount.Length)
						{
							return false;
						}
						// The comparison is positional, so the same accounts in a different order
						// are unequal, and a null slot matches only a null slot at the same index.
						for (int ii = 0; ii < m_ScanDocumentAccount.Length; ii++)
						{
							if (null == m_ScanDocumentAccount[ii] && null != obj.ScanDocumentAccount[ii] || null != m_ScanDocumentAccount[ii] && null == obj.ScanDocumentAccount[ii])
							{
								return false;
							}
							if (null != m_ScanDocumentAccount[ii] && null != obj.ScanDocumentAccount[ii] && !(obj.ScanDocumentAccount[ii].Equals(m_ScanDocumentAccount[ii])))
							{
								return false;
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
		/// Add Method（Add at the end of the array.）
		/// </summary>
		/// <param name="target">ScanDocumentAccount Conditions</param>
		public int Add(ScanDocumentAccount target)
		{
			// Turning null into an empty array lets the same copy loop handle the first Add.
			if (null == m_ScanDocumentAccount)
			{
				m_ScanDocumentAccount = new ScanDocumentAccount[0];
			}
			//Array object generation
			ScanDocumentAccount[] tmpArray = new ScanDocumentAccount[m_ScanDocumentAccount.Length + 1];
			//Copying an existing array
			for (int ii = 0; ii < m_ScanDocumentAccount.Length; ii++)
			{
				if(null != m_ScanDocumentAccount[ii])
				{
					tmpArray[ii] = m_ScanDocumentAccount[ii].Clone();
				}
			}

			//Add target to the array
			tmpArray[m_ScanDocumentAccount.Length] = target.Clone();
			// The new slot holds a clone of target, so target must be non-null, and later changes
			// to the caller's object do not reach the list. Every existing element is re-cloned
			// too, so each Add copies the whole list.
			m_ScanDocumentAccount = tmpArray;
			// Returns the index of the appended element: with 2 entries before the call, the
			// length becomes 3 and 2 is returned.
			return (m_ScanDocumentAccount.Length-1);
		}

		/// <summary>
		/// Remove Method
		/// </summary>
		/// <param name="target">Index number to be deleted</param>
		public void RemoveAt(int target)
		{
			if (null == m_ScanDocumentAccount)
			{
				return;
			}
			// A negative or past-the-end index, like a missing array, leaves the list unchanged
			// and raises no error.
			if (0 > target || m_ScanDocumentAccount.Length <= target)
			{
					return;
			}

			// count is the write position in the shorter array and skips the removed index.
			// Example: removing index 1 from length 3 copies slot 0 to 0 and slot 2 to 1, giving
			// length 2. Removing the only element leaves a zero-length array, not null.
			int count = 0;
			//Array object generation
			ScanDocumentAccount[] tmpArray = new ScanDocumentAccount[m_ScanDocumentAccount.Length-1];

			//Copying an existing array
			for (int ii = 0; ii < m_ScanDocumentAccount.Length; ii++)
			{
				if (target != ii)
				{
					if(null != m_ScanDocumentAccount[ii] && count <tmpArray.Length )
					{
						tmpArray[count] = m_ScanDocumentAccount[ii].Clone();
					}
					count++;
				}
			}

			//Overwrite original array
			m_ScanDocumentAccount = tmpArray;
		}
		#endregion

		#region Property
		/// <summary>
		/// ArraySize Property
		/// </summary>
		public string ArraySize
		{
			set{ }
			get{ 
							// The size is worked out from the array on every read and returned as
							// text, and the setter discards whatever is assigned to it.
							if (null == m_ScanDocumentAccount)
				{
				    return "0";
				}
				return m_ScanDocumentAccount.Length.ToString();
						}
		}
		/// <summary>
		/// ScanDocumentAccount Property
		/// </summary>
		[XmlElement("ScanDocumentAccount")]
		public ScanDocumentAccount[] ScanDocumentAccount
		{
			// Stores the caller's array itself without copying, so later changes to that array
			// show through this list.
			set{ m_ScanDocumentAccount = value; }
			get{ return m_ScanDocumentAccount; }
		}
		#endregion
	}
	#endregion
}
