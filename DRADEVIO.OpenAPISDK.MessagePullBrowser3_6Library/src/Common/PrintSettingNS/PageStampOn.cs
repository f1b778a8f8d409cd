/*
 * Pairs a string Value with an optional PageStampOnSelectionItem. Clone makes a new instance,
 * copying Value and deep-copying the item only when it is set. Equals checks Value and then the
 * item, returning false at the first difference.
 */
#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	public class PageStampOn
	{
		
		private string m_Value;
		
		private PageStampOnSelectionItem m_PageStampOnSelectionItem;
		
		#region Constructors
		
		// Constructor
		public PageStampOn()
		{
			this.m_PageStampOnSelectionItem = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public PageStampOn Clone()
		{
			PageStampOn _val = new PageStampOn();
			_val.Value = this.m_Value;
			if ( this.m_PageStampOnSelectionItem != null ) { _val.PageStampOnSelectionItem = this.m_PageStampOnSelectionItem.Clone(); }
			return _val;
		}

		// Equals
		public bool Equals( PageStampOn obj )
		{
			if ( obj == null ) return false;

			// Both values null is a match and one null is a mismatch. Otherwise the text must be
			// identical, so "false" and "FALSE" differ.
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
			if ( (this.m_PageStampOnSelectionItem == null) && (obj.PageStampOnSelectionItem != null) )
			{
				return false;
			}
			else if ( (this.m_PageStampOnSelectionItem != null) && (obj.PageStampOnSelectionItem == null) )
			{
				return false;
			}
			if ( this.m_PageStampOnSelectionItem != null && obj.PageStampOnSelectionItem != null )
			{
				// The item comparison defers to PageStampOnSelectionItem.Equals, called on the
				// other object with this one's item as the argument.
				if ( !(obj.PageStampOnSelectionItem.Equals(this.m_PageStampOnSelectionItem)) )
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Properties ( Public )


		/// <summary>
		/// Specifies whether page stamps are output on a page.<br/> true=page stamps can be output<br/> false=page stamps cannot be output
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public PageStampOnSelectionItem PageStampOnSelectionItem
		{
			get { return this.m_PageStampOnSelectionItem; }
			// The assigned reference is kept as is, so two PageStampOn objects can share one item
			// until one of them is cloned.
			set { this.m_PageStampOnSelectionItem = value; }
		}

		#endregion

	}
}
