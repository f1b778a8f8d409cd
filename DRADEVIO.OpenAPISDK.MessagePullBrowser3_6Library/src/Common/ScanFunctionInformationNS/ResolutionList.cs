/*
 * Keeps an ordered array of resolution strings that serializes as repeated Resolution XML
 * elements, plus helpers to copy, compare, append and remove by index. Every change builds a fresh
 * array and swaps it in. An array obtained earlier from the Resolution property therefore keeps
 * the old contents.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
	using System.Xml.Serialization;

	public class ResolutionList
	{
		
		private string[] m_Resolution;
		
		#region Constructors
		
		// Constructor
		public ResolutionList()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public ResolutionList Clone()
		{
			ResolutionList _val = new ResolutionList();
			if (this.m_Resolution != null)
			{
				_val.Resolution = new string [this.m_Resolution.Length];
				for (int i0=0; i0 < this.m_Resolution.Length; ++i0)
				{
					// The array is new but the string references are shared, which is harmless
					// because strings are immutable.
					_val.Resolution[i0] = this.m_Resolution[i0];
				}
			}
			return _val;
		}

		// Equals
		public bool Equals( ResolutionList obj )
		{
			if ( obj == null ) return false;

			if ( obj != null )
			{
				if ( (this.m_Resolution == null) && (obj.Resolution != null) )
				{
					return false;
				}
				else if ( (this.m_Resolution != null) && (obj.Resolution == null) )
				{
					return false;
				}
				if ( this.m_Resolution != null && obj.Resolution != null )
				{
					// Arrays of different length differ at once. Otherwise entries are compared
					// position by position, so "300" and "300 " do not match, and neither does a
					// reordered list.
					if ( this.m_Resolution.Length != obj.Resolution.Length )
					{
						return false;
					}
					for (int i=0; i<this.m_Resolution.Length;++i)
					{
						if ( (this.m_Resolution[i] == null) && (obj.Resolution[i] != null) )
						{
							return false;
						}
						else if ( (this.m_Resolution[i] != null) && (obj.Resolution[i] == null) )
						{
							return false;
						}
						if ( this.m_Resolution[i] != null && obj.Resolution[i] != null )
						{
							if ( !(obj.Resolution[i].Equals(this.m_Resolution[i])) )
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
			if (this.m_Resolution == null)
			{
				this.m_Resolution = new string[0];
			}
			string[] newArray = new string[this.m_Resolution.Length +1];
			for ( int i=0; i < this.m_Resolution.Length; ++i )
			{
				if ( this.m_Resolution[i] != null )
					newArray[i] = this.m_Resolution[i];
			}
			// A null target is stored as a null entry. Example: an array of three grows to four
			// and Add returns 3.
			newArray[this.m_Resolution.Length] = target;
			
			this.m_Resolution = newArray;
			return this.m_Resolution.Length - 1;
		}

		// Remove
		public void RemoveAt( int target )
		{
			if ( this.m_Resolution == null )
			{
				return;
			}
			if ( target < 0 || target >= this.m_Resolution.Length )
			{
				return;
			}
			int j = 0;
			string[] newArray = new string[this.m_Resolution.Length -1];
			for ( int i=0; i < this.m_Resolution.Length; ++i )
			{
				// j advances only for kept entries, so every entry after the removed index shifts
				// down by one. Example: removing index 0 of "200", "300", "600" gives "300",
				// "600".
				if (target != i)
				{
					if ( this.m_Resolution[i] != null && j < newArray.Length)
						newArray[j] = this.m_Resolution[i];
					++j;
				}
			}
			this.m_Resolution = newArray;
		}
		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies the number of items in Resolution.
		/// </summary>
		public string ArraySize
		{
			get 
			{
                if ( this.m_Resolution == null )
				{
				    return "0";
				}
				else
				{
					return this.m_Resolution.Length.ToString();
				}
			}
			// The setter does nothing, so a value read from XML is dropped and the count always
			// comes from the array.
			set {}
		}
		/// <summary>
		/// The resolutions (dpi) that can be specified
		/// </summary>
		[XmlElement( "Resolution" )]
		public string[] Resolution
		{
			get { return this.m_Resolution; }
			set { this.m_Resolution = value; }
		}

		#endregion

	}
}
