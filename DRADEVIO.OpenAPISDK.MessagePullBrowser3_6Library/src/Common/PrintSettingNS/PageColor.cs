/*
 * Pairs a string Value with an optional PageColorSelectionItem. Clone copies the string and
 * deep-copies the item through its Clone. Equals compares Value first and then the item.
 */
#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	public class PageColor
	{
		
		private string m_Value;
		
		private PageColorSelectionItem m_PageColorSelectionItem;
		
		#region Constructors
		
		// Constructor
		public PageColor()
		{
			this.m_PageColorSelectionItem = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public PageColor Clone()
		{
			PageColor _val = new PageColor();
			_val.Value = this.m_Value;
			if ( this.m_PageColorSelectionItem != null ) { _val.PageColorSelectionItem = this.m_PageColorSelectionItem.Clone(); }
			return _val;
		}

		// Equals
		public bool Equals( PageColor obj )
		{
			if ( obj == null ) return false;

			// The check is exact ordinal text, so Value "true" and "True" are different here,
			// while both null counts as equal.
			if ( (this.m_Value == null) && (obj.Value != null) )
			{
				return false;
			}
			else if ( (this.m_Value != null) && (obj.Value == null) )
			{
				return false;
			}
			if ( this.m_Value != null && obj.Value != null )
			{
				if ( !(obj.Value.Equals(this.m_Value)) )
				{
					return false;
				}
			}
			if ( (this.m_PageColorSelectionItem == null) && (obj.PageColorSelectionItem != null) )
			{
				return false;
			}
			else if ( (this.m_PageColorSelectionItem != null) && (obj.PageColorSelectionItem == null) )
			{
				return false;
			}
			// The item's own Equals is called only when both items are set. A null item on either
			// side has already been decided by the checks above.
			if ( this.m_PageColorSelectionItem != null && obj.PageColorSelectionItem != null )
			{
				if ( !(obj.PageColorSelectionItem.Equals(this.m_PageColorSelectionItem)) )
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies whether the output page stamp is color or black and white.<br/> true=Color output<br/> false=Black and white output
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public PageColorSelectionItem PageColorSelectionItem
		{
			get { return this.m_PageColorSelectionItem; }
			// Stores the reference without copying it, so changes made through the caller's object
			// are seen here.
			set { this.m_PageColorSelectionItem = value; }
		}

		#endregion

	}
}
