/*
 * Describes an output tray setting with two strings and an optional nested OutTraySelectionItem,
 * all null after construction. Clone copies the strings and deep-copies the nested item when
 * present. Equals compares the fields in declaration order, stops at the first difference, and
 * treats null as matching only null.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Output tray
	/// </summary>
	public class OutTray
	{
		/// <summary>
		/// The tray value and the protection setting are stored as free text, with no check on
		/// their content.
		/// </summary>
		private string m_Value;		
		private string m_Protect;	
		private OutTraySelectionItem m_OutTraySelectionItem;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public OutTray()
		{
		
			m_Value = null;				
			m_Protect = null;				
			m_OutTraySelectionItem = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public OutTray Clone()
		{
			OutTray tmpOutTray = new OutTray();	
			// Plain assignment is enough for strings, which are immutable.
			tmpOutTray.Value = m_Value;
			tmpOutTray.Protect = m_Protect;
			// A null selection item stays null in the copy instead of being cloned.
			if(m_OutTraySelectionItem != null)
			{
				tmpOutTray.OutTraySelectionItem = m_OutTraySelectionItem.Clone();
			}
			return tmpOutTray;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(OutTray obj)
		{
			// A null argument always gives false.
			if (obj != null)
			{
				// String fields compare ordinally and case-sensitively, so "Upper" and "upper"
				// differ.
				if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}
				else if((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
				{
					return false;
				}
				if((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
				{
					return false;
				}
				else if((m_Protect != null && obj.Protect != null) && (!obj.Protect.Equals(m_Protect)))
				{
					return false;
				}
				if((m_OutTraySelectionItem == null && obj.OutTraySelectionItem != null) || (m_OutTraySelectionItem != null && obj.OutTraySelectionItem == null))
				{
					return false;
				}
				else if((m_OutTraySelectionItem != null && obj.OutTraySelectionItem != null) && (!obj.OutTraySelectionItem.Equals(m_OutTraySelectionItem)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Destination tray when job is printed<br />
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
			
		/// <summary>
		/// setting of protection<br />
		/// </summary>
		public string Protect
		{
			set { m_Protect = value; }
			get { return m_Protect; }
		}
			
		/// <summary>
		/// The setter stores the given reference without copying, so changes made through it show
		/// in this tray.
		/// </summary>
		public OutTraySelectionItem OutTraySelectionItem
		{
			set { m_OutTraySelectionItem = value; }
			get { return m_OutTraySelectionItem; }
		}
			
	}
	
}
