/*
 * Keeps an ordered array of colour mode strings that serializes as repeated ColorMode XML
 * elements, with copy, equality, append and remove-by-index helpers. Add and RemoveAt replace the
 * array with a new one each time rather than resizing it. ArraySize gives the count as text, and
 * "0" when the array is null.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
	using System.Xml.Serialization;

	public class ColorModeList
	{
		
		private string[] m_ColorMode;
		
		#region Constructors
		
		// Constructor
		public ColorModeList()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public ColorModeList Clone()
		{
			ColorModeList _val = new ColorModeList();
			if (this.m_ColorMode != null)
			{
				_val.ColorMode = new string [this.m_ColorMode.Length];
				for (int i0=0; i0 < this.m_ColorMode.Length; ++i0)
				{
					// Copying the string references is enough for an independent copy, because
					// strings cannot change.
					_val.ColorMode[i0] = this.m_ColorMode[i0];
				}
			}
			return _val;
		}

		// Equals
		public bool Equals( ColorModeList obj )
		{
			if ( obj == null ) return false;

			if ( obj != null )
			{
				if ( (this.m_ColorMode == null) && (obj.ColorMode != null) )
				{
					return false;
				}
				else if ( (this.m_ColorMode != null) && (obj.ColorMode == null) )
				{
					return false;
				}
				if ( this.m_ColorMode != null && obj.ColorMode != null )
				{
					// Lengths must match first. Then strings are compared pairwise by position as
					// exact ordinal text, so the same modes in another order are not equal.
					if ( this.m_ColorMode.Length != obj.ColorMode.Length )
					{
						return false;
					}
					for (int i=0; i<this.m_ColorMode.Length;++i)
					{
						if ( (this.m_ColorMode[i] == null) && (obj.ColorMode[i] != null) )
						{
							return false;
						}
						else if ( (this.m_ColorMode[i] != null) && (obj.ColorMode[i] == null) )
						{
							return false;
						}
						if ( this.m_ColorMode[i] != null && obj.ColorMode[i] != null )
						{
							if ( !(obj.ColorMode[i].Equals(this.m_ColorMode[i])) )
							{
								return false;
							}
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

		// Add
		public int Add( string target )
		{
			if (this.m_ColorMode == null)
			{
				this.m_ColorMode = new string[0];
			}
			string[] newArray = new string[this.m_ColorMode.Length +1];
			for ( int i=0; i < this.m_ColorMode.Length; ++i )
			{
				if ( this.m_ColorMode[i] != null )
					newArray[i] = this.m_ColorMode[i];
			}
			// A null target is accepted and stored as a null entry. Example: with one mode stored,
			// Add puts the new one at index 1 and returns 1.
			newArray[this.m_ColorMode.Length] = target;
			
			this.m_ColorMode = newArray;
			return this.m_ColorMode.Length - 1;
		}

		// Remove
		public void RemoveAt( int target )
		{
			if ( this.m_ColorMode == null )
			{
				return;
			}
			// An out-of-range index, or any call on a null array, returns without change or error.
			if ( target < 0 || target >= this.m_ColorMode.Length )
			{
				return;
			}
			int j = 0;
			string[] newArray = new string[this.m_ColorMode.Length -1];
			for ( int i=0; i < this.m_ColorMode.Length; ++i )
			{
				if (target != i)
				{
					if ( this.m_ColorMode[i] != null && j < newArray.Length)
						newArray[j] = this.m_ColorMode[i];
					++j;
				}
			}
			// Removing the only entry leaves an empty array, not null. ArraySize then reports "0",
			// but Equals no longer matches a list whose array is null.
			this.m_ColorMode = newArray;
		}
		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies the number of items in ColorMode.
		/// </summary>
		public string ArraySize
		{
			get 
			{
                if ( this.m_ColorMode == null )
				{
				    return "0";
				}
				else
				{
					return this.m_ColorMode.Length.ToString();
				}
			}
			set {}
		}
		[XmlElement( "ColorMode" )]
		public string[] ColorMode
		{
			get { return this.m_ColorMode; }
			set { this.m_ColorMode = value; }
		}

		#endregion

	}
}
