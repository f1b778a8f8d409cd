/*
 * Groups a string Value, a string Protect and an optional MediaSourceSelectionItem. Clone copies
 * the two strings by reference and deep-copies the item through its own Clone. Equals checks
 * Value, then Protect, then the item, stopping at the first difference.
 */
#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	public class MediaSource
	{
		
		private string m_Value;
		
		private string m_Protect;
		
		private MediaSourceSelectionItem m_MediaSourceSelectionItem;
		
		#region Constructors
		
		// Constructor
		public MediaSource()
		{
			this.m_MediaSourceSelectionItem = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public MediaSource Clone()
		{
			MediaSource _val = new MediaSource();
			_val.Value = this.m_Value;
			_val.Protect = this.m_Protect;
			// A null item stays null in the copy, because only an item that is set gets cloned.
			if ( this.m_MediaSourceSelectionItem != null ) { _val.MediaSourceSelectionItem = this.m_MediaSourceSelectionItem.Clone(); }
			return _val;
		}

		// Equals
		public bool Equals( MediaSource obj )
		{
			if ( obj == null ) return false;

			// Each member uses the same test: both null matches, one null does not, and two set
			// values must be equal, with strings compared as exact ordinal text.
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
			if ( (this.m_Protect == null) && (obj.Protect != null) )
			{
				return false;
			}
			else if ( (this.m_Protect != null) && (obj.Protect == null) )
			{
				return false;
			}
			if ( this.m_Protect != null && obj.Protect != null )
			{
				if ( !(obj.Protect.Equals(this.m_Protect)) )
				{
					return false;
				}
			}
			if ( (this.m_MediaSourceSelectionItem == null) && (obj.MediaSourceSelectionItem != null) )
			{
				return false;
			}
			else if ( (this.m_MediaSourceSelectionItem != null) && (obj.MediaSourceSelectionItem == null) )
			{
				return false;
			}
			if ( this.m_MediaSourceSelectionItem != null && obj.MediaSourceSelectionItem != null )
			{
				// Equality of the item is left to MediaSourceSelectionItem's own Equals.
				if ( !(obj.MediaSourceSelectionItem.Equals(this.m_MediaSourceSelectionItem)) )
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Properties ( Public )


		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public string Protect
		{
			get { return this.m_Protect; }
			set { this.m_Protect = value; }
		}

		public MediaSourceSelectionItem MediaSourceSelectionItem
		{
			get { return this.m_MediaSourceSelectionItem; }
			// Assigns the reference as given, so later changes to that object also change this
			// MediaSource, whereas Clone gives an independent copy.
			set { this.m_MediaSourceSelectionItem = value; }
		}

		#endregion

	}
}
