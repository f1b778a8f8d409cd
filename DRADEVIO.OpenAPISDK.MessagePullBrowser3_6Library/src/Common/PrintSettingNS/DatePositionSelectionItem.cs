/*
 * Wraps one DatePositionModeList. Clone copies it deeply through the list's own Clone, and Equals
 * defers to the list's Equals; a null list stays null in both.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	public class DatePositionSelectionItem
	{
		
		private DatePositionModeList m_DatePositionModeList;
		
		#region Constructors
		
		// Constructor
		public DatePositionSelectionItem()
		{
			this.m_DatePositionModeList = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public DatePositionSelectionItem Clone()
		{
			DatePositionSelectionItem _val = new DatePositionSelectionItem();
			if ( this.m_DatePositionModeList != null ) { _val.DatePositionModeList = this.m_DatePositionModeList.Clone(); }
			return _val;
		}

		// Equals
		public bool Equals( DatePositionSelectionItem obj )
		{
			if ( obj == null ) return false;

			// Two items with null lists are equal, while a null list against a set one is not.
			if ( (this.m_DatePositionModeList == null) && (obj.DatePositionModeList != null) )
			{
				return false;
			}
			else if ( (this.m_DatePositionModeList != null) && (obj.DatePositionModeList == null) )
			{
				return false;
			}
			if ( this.m_DatePositionModeList != null && obj.DatePositionModeList != null )
			{
				if ( !(obj.DatePositionModeList.Equals(this.m_DatePositionModeList)) )
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region Properties ( Public )


		public DatePositionModeList DatePositionModeList
		{
			get { return this.m_DatePositionModeList; }
			// The setter stores the given reference without copying it, so later changes to that
			// list show up here, unlike after Clone.
			set { this.m_DatePositionModeList = value; }
		}

		#endregion

	}
}
