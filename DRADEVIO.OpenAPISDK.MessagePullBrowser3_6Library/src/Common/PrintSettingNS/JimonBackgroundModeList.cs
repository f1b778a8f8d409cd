/*
 * Keeps an ordered list of strings in a plain array, which XML serialization maps to repeated
 * JimonBackgroundMode elements. Add and RemoveAt never resize in place: each builds a new array
 * and swaps it in, so an array a caller got earlier from the JimonBackgroundMode getter keeps its
 * old contents. Clone copies the elements into a fresh array. Equals compares the arrays by length
 * and then element by element, and treats a null array or a null element as equal only to null.
 * ArraySize reports the element count as text, and "0" while no array exists.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Background mode list
	/// </summary>
	public class JimonBackgroundModeList
	{
	
		/// <summary>
		/// Null until Add or the JimonBackgroundMode setter runs. A null array and a zero-length
		/// array are not equal under Equals, because the null check comes before the length check.
		/// </summary>
		private string[] m_JimonBackgroundMode;
	
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public JimonBackgroundModeList()
		{
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public JimonBackgroundModeList Clone()
		{
			JimonBackgroundModeList tmpJimonBackgroundModeList = new JimonBackgroundModeList();	
			// A null array stays null in the copy, so the copy still compares equal to the
			// original.
			if(m_JimonBackgroundMode != null)
			{
				// Strings are immutable, so copying references gives a copy whose array can change
				// without touching the original.
				tmpJimonBackgroundModeList.JimonBackgroundMode = new string[m_JimonBackgroundMode.Length];
				for(int intTmpJimonBackgroundModeNum=0; intTmpJimonBackgroundModeNum < m_JimonBackgroundMode.Length; intTmpJimonBackgroundModeNum++)
				{
					tmpJimonBackgroundModeList.JimonBackgroundMode[intTmpJimonBackgroundModeNum] = m_JimonBackgroundMode[intTmpJimonBackgroundModeNum];
				}
			}
			return tmpJimonBackgroundModeList;
		}
		
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(JimonBackgroundModeList obj)
		{
			// A null argument always gives false.
			if (obj != null)
			{
				if(obj != null)
				{
					if((m_JimonBackgroundMode == null && obj.JimonBackgroundMode != null) || (m_JimonBackgroundMode != null && obj.JimonBackgroundMode == null))
					{
						return false;
					}
					else if(m_JimonBackgroundMode != null && obj.JimonBackgroundMode != null)
					{
						// Arrays of different length differ at once, without comparing any
						// element.
						if(m_JimonBackgroundMode.Length != obj.JimonBackgroundMode.Length)
						{
							return false;
						}
						for(int intJimonBackgroundModeNum=0; intJimonBackgroundModeNum < m_JimonBackgroundMode.Length; intJimonBackgroundModeNum++)
						{
							// Elements are compared pairwise by position with the ordinal,
							// case-sensitive string.Equals. For example, ["A", null] equals ["A",
							// null], but ["A"] does not equal ["a"], and ["A","B"] does not equal
							// ["B","A"].
							if((m_JimonBackgroundMode[intJimonBackgroundModeNum] == null && obj.JimonBackgroundMode[intJimonBackgroundModeNum] != null) || (m_JimonBackgroundMode[intJimonBackgroundModeNum] != null && obj.JimonBackgroundMode[intJimonBackgroundModeNum] == null))
							{
								return false;
							}
							else if((m_JimonBackgroundMode[intJimonBackgroundModeNum] != null && obj.JimonBackgroundMode[intJimonBackgroundModeNum] != null) && (!obj.JimonBackgroundMode[intJimonBackgroundModeNum].Equals(m_JimonBackgroundMode[intJimonBackgroundModeNum])))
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
			return false;
		}
	
		/// <summary>
		/// Adde an item to array List<br />
		/// </summary>
		/// <param name="target">Item to add</param>
		/// <returns>Index of an added item.</returns>
		public int Add(string target)
		{
			// Starting from an empty array lets the first Add return index 0.
			if(m_JimonBackgroundMode == null)
			{
				m_JimonBackgroundMode = new string[0];
			}
			// Each Add copies the whole array once. With two items, the new array has length 3,
			// target goes to index 2, and 2 is returned.
			string[] JimonBackgroundModeWork = new string[m_JimonBackgroundMode.Length + 1];
			for(int i = 0; i < m_JimonBackgroundMode.Length; i++)
			{
				if(m_JimonBackgroundMode[i] != null)
				{
					JimonBackgroundModeWork[i] = m_JimonBackgroundMode[i];
				}
			}
			JimonBackgroundModeWork[m_JimonBackgroundMode.Length] = target;
			m_JimonBackgroundMode = JimonBackgroundModeWork;
			return m_JimonBackgroundMode.Length - 1;
		}
	
		/// <summary>
		/// Remove the selected item.<br />
		/// </summary>
		/// <param name="target">Index of an item to remove.</param>
		public void RemoveAt(int target)
		{
			// A null list or an index outside 0..Length-1 returns without change and without an
			// exception.
			if (m_JimonBackgroundMode == null)
			{
				return;
			}
			if (target < 0 || target >= m_JimonBackgroundMode.Length)
			{
				return;
			}
		    int ArraySize = 0;
			// Kept items are packed left in order. For example, RemoveAt(1) on ["A","B","C"] gives
			// ["A","C"]. Removing the only item leaves a zero-length array, not null.
			string[] JimonBackgroundModeWork = new string[m_JimonBackgroundMode.Length - 1];
			for (int i = 0; i < m_JimonBackgroundMode.Length; i++)
			{
				if (target != i)
				{
					if (m_JimonBackgroundMode[i] != null && ArraySize < JimonBackgroundModeWork.Length)
					{
						JimonBackgroundModeWork[ArraySize] = m_JimonBackgroundMode[i];
					}
					ArraySize = ArraySize + 1;
				}
			}
			m_JimonBackgroundMode = JimonBackgroundModeWork;
		}

	
		/// <summary>
		/// Obtain the number of arrays<br />
		/// </summary>
		public string ArraySize
		{
			get {
				// The count is text, so callers must parse it before using it as a number.
				if(m_JimonBackgroundMode == null)
				{
					return "0";
				}
				else
				{
				return m_JimonBackgroundMode.Length.ToString(); }	
			}
			// Assignments have no effect; the count always comes from the current array.
			set {}
		}
	
		/// <summary>
		/// Background mode details<br />
		/// </summary>
		[XmlElement("JimonBackgroundMode")]
		public string[] JimonBackgroundMode
		{
		
			// The caller's array is stored as given, so later changes to that array are visible
			// here.
			set { m_JimonBackgroundMode = value; }
			get { return m_JimonBackgroundMode; }
		}
	}
	
}
