using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Setting of whether or not the scanned manuscript is stamped by jimon
	/// </summary>
	public class JimonOn
	{
		private string m_Value;		
		private JimonOnSelectionItem m_JimonOnSelectionItem;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public JimonOn()
		{
		
			m_Value = null;				
			m_JimonOnSelectionItem = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public JimonOn Clone()
		{
			// The string value is shared and the selection item is cloned, so the copy has no
			// mutable state in common with the source.
			JimonOn tmpJimonOn = new JimonOn();	
			tmpJimonOn.Value = m_Value;
			if(m_JimonOnSelectionItem != null)
			{
				tmpJimonOn.JimonOnSelectionItem = m_JimonOnSelectionItem.Clone();
			}
			return tmpJimonOn;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(JimonOn obj)
		{
			if (obj != null)
			{
				// Both Value and the selection item must match; a missing selection item on only
				// one side makes the objects unequal.
				if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}
				else if((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
				{
					return false;
				}
				if((m_JimonOnSelectionItem == null && obj.JimonOnSelectionItem != null) || (m_JimonOnSelectionItem != null && obj.JimonOnSelectionItem == null))
				{
					return false;
				}
				else if((m_JimonOnSelectionItem != null && obj.JimonOnSelectionItem != null) && (!obj.JimonOnSelectionItem.Equals(m_JimonOnSelectionItem)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Setting of whether or not the scanned manuscript is stamped by jimon<br />
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
			
		/// <summary>
		/// Selection item for the stamp on/off setting; null when unset.
		/// </summary>
		public JimonOnSelectionItem JimonOnSelectionItem
		{
			set { m_JimonOnSelectionItem = value; }
			get { return m_JimonOnSelectionItem; }
		}
			
	}
}
