using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// User defined jimon form color list
	/// </summary>
	public class JimonColorModeList
	{
	
		private string[] m_JimonColorMode;
	
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public JimonColorModeList()
		{
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public JimonColorModeList Clone()
		{
			JimonColorModeList tmpJimonColorModeList = new JimonColorModeList();	
			if(m_JimonColorMode != null)
			{
				// A fresh array keeps later Add or RemoveAt on either object from affecting the
				// other.
				tmpJimonColorModeList.JimonColorMode = new string[m_JimonColorMode.Length];
				for(int intTmpJimonColorModeNum=0; intTmpJimonColorModeNum < m_JimonColorMode.Length; intTmpJimonColorModeNum++)
				{
					tmpJimonColorModeList.JimonColorMode[intTmpJimonColorModeNum] = m_JimonColorMode[intTmpJimonColorModeNum];
				}
			}
			return tmpJimonColorModeList;
		}
		
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(JimonColorModeList obj)
		{
			if (obj != null)
			{
				if(obj != null)
				{
					// A null array and a zero-length array compare as unequal.
					if((m_JimonColorMode == null && obj.JimonColorMode != null) || (m_JimonColorMode != null && obj.JimonColorMode == null))
					{
						return false;
					}
					else if(m_JimonColorMode != null && obj.JimonColorMode != null)
					{
						// Element order is significant: the same colors in a different order are
						// unequal.
						if(m_JimonColorMode.Length != obj.JimonColorMode.Length)
						{
							return false;
						}
						for(int intJimonColorModeNum=0; intJimonColorModeNum < m_JimonColorMode.Length; intJimonColorModeNum++)
						{
							if((m_JimonColorMode[intJimonColorModeNum] == null && obj.JimonColorMode[intJimonColorModeNum] != null) || (m_JimonColorMode[intJimonColorModeNum] != null && obj.JimonColorMode[intJimonColorModeNum] == null))
							{
								return false;
							}
							else if((m_JimonColorMode[intJimonColorModeNum] != null && obj.JimonColorMode[intJimonColorModeNum] != null) && (!obj.JimonColorMode[intJimonColorModeNum].Equals(m_JimonColorMode[intJimonColorModeNum])))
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
			if(m_JimonColorMode == null)
			{
				// Starting from an empty array lets the first Add on a null list return index 0.
				m_JimonColorMode = new string[0];
			}
			// Each Add copies the whole array into one a slot larger.
			string[] JimonColorModeWork = new string[m_JimonColorMode.Length + 1];
			for(int i = 0; i < m_JimonColorMode.Length; i++)
			{
				if(m_JimonColorMode[i] != null)
				{
					JimonColorModeWork[i] = m_JimonColorMode[i];
				}
			}
			JimonColorModeWork[m_JimonColorMode.Length] = target;
			m_JimonColorMode = JimonColorModeWork;
			return m_JimonColorMode.Length - 1;
		}
	
		/// <summary>
		/// Remove the selected item.<br />
		/// </summary>
		/// <param name="target">Index of an item to remove.</param>
		public void RemoveAt(int target)
		{
			if (m_JimonColorMode == null)
			{
				return;
			}
			// A bad index, including a negative one, is ignored without throwing.
			if (target < 0 || target >= m_JimonColorMode.Length)
			{
				return;
			}
		    int ArraySize = 0;
			// Removing the last remaining item leaves an empty array, not null.
			string[] JimonColorModeWork = new string[m_JimonColorMode.Length - 1];
			for (int i = 0; i < m_JimonColorMode.Length; i++)
			{
				if (target != i)
				{
					// Items after the removed one move down one slot; with ["R","G","B"] and
					// target 0 the result is ["G","B"].
					if (m_JimonColorMode[i] != null && ArraySize < JimonColorModeWork.Length)
					{
						JimonColorModeWork[ArraySize] = m_JimonColorMode[i];
					}
					ArraySize = ArraySize + 1;
				}
			}
			m_JimonColorMode = JimonColorModeWork;
		}

	
		/// <summary>
		/// Obtain the number of arrays<br />
		/// </summary>
		public string ArraySize
		{
			get {
				if(m_JimonColorMode == null)
				{
					// A null list reports "0", the same as an empty one, although Equals tells the
					// two apart.
					return "0";
				}
				else
				{
				return m_JimonColorMode.Length.ToString(); }	
			}
			// Assigned values are ignored; the count always reflects the array.
			set {}
		}
	
		/// <summary>
		/// User defined jimon form setting color<br />
		/// </summary>
		[XmlElement("JimonColorMode")]
		public string[] JimonColorMode
		{
		
			set { m_JimonColorMode = value; }
			get { return m_JimonColorMode; }
		}
	}
	
}
