using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Selection items of the serial number type
	/// </summary>
	public class JimonNumberFormSelectionItem
	{
		private JimonNumberFormModeList m_JimonNumberFormModeList;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public JimonNumberFormSelectionItem()
		{
		
			m_JimonNumberFormModeList = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public JimonNumberFormSelectionItem Clone()
		{
			// A missing mode list stays null in the copy, and a present one is cloned so the two
			// lists can change independently.
			JimonNumberFormSelectionItem tmpJimonNumberFormSelectionItem = new JimonNumberFormSelectionItem();	
			if(m_JimonNumberFormModeList != null)
			{
				tmpJimonNumberFormSelectionItem.JimonNumberFormModeList = m_JimonNumberFormModeList.Clone();
			}
			return tmpJimonNumberFormSelectionItem;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(JimonNumberFormSelectionItem obj)
		{
			if (obj != null)
			{
				// A null list and an empty list differ here, because only the null check is
				// applied before the list's own Equals.
				if((m_JimonNumberFormModeList == null && obj.JimonNumberFormModeList != null) || (m_JimonNumberFormModeList != null && obj.JimonNumberFormModeList == null))
				{
					return false;
				}
				else if((m_JimonNumberFormModeList != null && obj.JimonNumberFormModeList != null) && (!obj.JimonNumberFormModeList.Equals(m_JimonNumberFormModeList)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// List of the serial number types<br />
		/// </summary>
		public JimonNumberFormModeList JimonNumberFormModeList
		{
			set { m_JimonNumberFormModeList = value; }
			get { return m_JimonNumberFormModeList; }
		}
			
	}
	
}
