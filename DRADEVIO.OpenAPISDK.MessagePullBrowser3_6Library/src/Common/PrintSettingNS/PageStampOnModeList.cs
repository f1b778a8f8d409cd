using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Page stamp printing settings list
	/// </summary>
	public class PageStampOnModeList
	{
	
		private string[] m_PageStampOnMode;
	
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public PageStampOnModeList()
		{
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public PageStampOnModeList Clone()
		{
			// A null array stays null in the copy; an empty array is copied as a new empty array,
			// so the two states stay distinct.
			PageStampOnModeList tmpPageStampOnModeList = new PageStampOnModeList();	
			if(m_PageStampOnMode != null)
			{
				// A new array is allocated so that Add or RemoveAt on the copy never changes the
				// source.
				tmpPageStampOnModeList.PageStampOnMode = new string[m_PageStampOnMode.Length];
				for(int intTmpPageStampOnModeNum=0; intTmpPageStampOnModeNum < m_PageStampOnMode.Length; intTmpPageStampOnModeNum++)
				{
					tmpPageStampOnModeList.PageStampOnMode[intTmpPageStampOnModeNum] = m_PageStampOnMode[intTmpPageStampOnModeNum];
				}
			}
			return tmpPageStampOnModeList;
		}
		
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(PageStampOnModeList obj)
		{
			if (obj != null)
			{
				if(obj != null)
				{
					// A null list and an empty list are not equal.
					if((m_PageStampOnMode == null && obj.PageStampOnMode != null) || (m_PageStampOnMode != null && obj.PageStampOnMode == null))
					{
						return false;
					}
					else if(m_PageStampOnMode != null && obj.PageStampOnMode != null)
					{
						// Order matters: the same modes in a different order compare unequal.
						if(m_PageStampOnMode.Length != obj.PageStampOnMode.Length)
						{
							return false;
						}
						for(int intPageStampOnModeNum=0; intPageStampOnModeNum < m_PageStampOnMode.Length; intPageStampOnModeNum++)
						{
							if((m_PageStampOnMode[intPageStampOnModeNum] == null && obj.PageStampOnMode[intPageStampOnModeNum] != null) || (m_PageStampOnMode[intPageStampOnModeNum] != null && obj.PageStampOnMode[intPageStampOnModeNum] == null))
							{
								return false;
							}
							else if((m_PageStampOnMode[intPageStampOnModeNum] != null && obj.PageStampOnMode[intPageStampOnModeNum] != null) && (!obj.PageStampOnMode[intPageStampOnModeNum].Equals(m_PageStampOnMode[intPageStampOnModeNum])))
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
			if(m_PageStampOnMode == null)
			{
				// Treating null as empty lets the first Add create a one-element array.
				m_PageStampOnMode = new string[0];
			}
			// Every Add reallocates and copies, so adding n items costs O(n squared) copies; fine
			// for short option lists.
			string[] PageStampOnModeWork = new string[m_PageStampOnMode.Length + 1];
			for(int i = 0; i < m_PageStampOnMode.Length; i++)
			{
				// Skipping null leaves that slot null anyway, because the new array starts filled
				// with null.
				if(m_PageStampOnMode[i] != null)
				{
					PageStampOnModeWork[i] = m_PageStampOnMode[i];
				}
			}
			PageStampOnModeWork[m_PageStampOnMode.Length] = target;
			m_PageStampOnMode = PageStampOnModeWork;
			// The returned index is the new last position; adding to an empty list returns 0.
			return m_PageStampOnMode.Length - 1;
		}
	
		/// <summary>
		/// Remove the selected item.<br />
		/// </summary>
		/// <param name="target">Index of an item to remove.</param>
		public void RemoveAt(int target)
		{
			if (m_PageStampOnMode == null)
			{
				return;
			}
			// An out-of-range index, including a negative one, is ignored without an exception.
			if (target < 0 || target >= m_PageStampOnMode.Length)
			{
				return;
			}
		    int ArraySize = 0;
			// Length is at least one here, so the new array never has a negative size; removing
			// the only item leaves an empty array, not null.
			string[] PageStampOnModeWork = new string[m_PageStampOnMode.Length - 1];
			for (int i = 0; i < m_PageStampOnMode.Length; i++)
			{
				if (target != i)
				{
					// ArraySize counts kept items so that the ones after the removed index shift
					// down by one; for ["A","B","C"] with target 1 the result is ["A","C"].
					if (m_PageStampOnMode[i] != null && ArraySize < PageStampOnModeWork.Length)
					{
						PageStampOnModeWork[ArraySize] = m_PageStampOnMode[i];
					}
					ArraySize = ArraySize + 1;
				}
			}
			m_PageStampOnMode = PageStampOnModeWork;
		}

	
		/// <summary>
		/// Obtain the number of arrays<br />
		/// </summary>
		public string ArraySize
		{
			get {
				if(m_PageStampOnMode == null)
				{
					// A null list reports "0", the same as an empty one, even though Equals treats
					// the two as different.
					return "0";
				}
				else
				{
				return m_PageStampOnMode.Length.ToString(); }	
			}
			// The empty setter discards any value, so the count always comes from the array.
			set {}
		}
	
		/// <summary>
		/// Details of page stamp printing setting<br />
		/// </summary>
		[XmlElement("PageStampOnMode")]
		public string[] PageStampOnMode
		{
		
			set { m_PageStampOnMode = value; }
			get { return m_PageStampOnMode; }
		}
	}
	
}
