/*
 * Keeps an ordered array of RawPortInfo entries that serializes as repeated RawPortInfo XML
 * elements, with copy, equality, append and remove-by-index operations. Add and RemoveAt never
 * resize in place. Each builds a new array and fills it with clones, so entries already handed to
 * callers are no longer the stored ones.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
	using System.Xml.Serialization;

	public class RawPortInfoList
	{
		
		/// <summary>
		/// Null means there is no list at all. RemoveAt can leave an empty array instead, and
		/// Equals treats a null array and an empty one as different.
		/// </summary>
		private RawPortInfo[] m_RawPortInfo;
		
		#region Constructors
		
		// Constructor
		public RawPortInfoList()
		{
			this.m_RawPortInfo = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public RawPortInfoList Clone()
		{
			RawPortInfoList _val = new RawPortInfoList();
			if ( this.m_RawPortInfo != null )
			{
				_val.RawPortInfo = new RawPortInfo [this.m_RawPortInfo.Length];
				for (int i0=0; i0 < this.m_RawPortInfo.Length; ++i0)
				{
					if ( this.m_RawPortInfo[i0] != null ) { _val.RawPortInfo[i0] = this.m_RawPortInfo[i0].Clone(); }
				}
			}
			return _val;
		}

		// Equals
		public bool Equals( RawPortInfoList obj )
		{
			if ( obj == null ) return false;

			if ( obj != null )
			{
				if ( (this.m_RawPortInfo == null) && (obj.RawPortInfo != null) )
				{
					return false;
				}
				else if ( (this.m_RawPortInfo != null) && (obj.RawPortInfo == null) )
				{
					return false;
				}
				if ( this.m_RawPortInfo != null && obj.RawPortInfo != null )
				{
					// Arrays of different length differ at once. Otherwise entries are compared
					// pairwise by position, so the same items in another order are not equal.
					if ( this.m_RawPortInfo.Length != obj.RawPortInfo.Length )
					{
						return false;
					}
					for (int i=0; i<this.m_RawPortInfo.Length;++i)
					{
						if ( (this.m_RawPortInfo[i] == null) && (obj.RawPortInfo[i] != null) )
						{
							return false;
						}
						else if ( (this.m_RawPortInfo[i] != null) && (obj.RawPortInfo[i] == null) )
						{
							return false;
						}
						if ( this.m_RawPortInfo[i] != null && obj.RawPortInfo[i] != null )
						{
							if ( !(obj.RawPortInfo[i].Equals(this.m_RawPortInfo[i])) )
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
		public int Add( RawPortInfo target )
		{
			if (this.m_RawPortInfo == null)
			{
				this.m_RawPortInfo = new RawPortInfo[0];
			}
			RawPortInfo[] newArray = new RawPortInfo[this.m_RawPortInfo.Length +1];
			for ( int i=0; i < this.m_RawPortInfo.Length; ++i )
			{
				if ( this.m_RawPortInfo[i] != null )
					newArray[i] = this.m_RawPortInfo[i].Clone();
			}
			// The target is cloned, so the caller's object is never stored. A null target throws
			// NullReferenceException here. Example: with two entries the new array has three slots
			// and Add returns 2.
			newArray[this.m_RawPortInfo.Length] = target.Clone();
			
			this.m_RawPortInfo = newArray;
			return this.m_RawPortInfo.Length - 1;
		}

		// Remove
		public void RemoveAt( int target )
		{
			if ( this.m_RawPortInfo == null )
			{
				return;
			}
			// An index outside 0..Length-1 is ignored without an error.
			if ( target < 0 || target >= this.m_RawPortInfo.Length )
			{
				return;
			}
			int j = 0;
			// Example: removing index 1 from three entries copies clones of entries 0 and 2 into
			// slots 0 and 1 of a two-slot array.
			RawPortInfo[] newArray = new RawPortInfo[this.m_RawPortInfo.Length -1];
			for ( int i=0; i < this.m_RawPortInfo.Length; ++i )
			{
				if (target != i)
				{
					if ( this.m_RawPortInfo[i] != null && j < newArray.Length)
						newArray[j] = this.m_RawPortInfo[i].Clone();
					++j;
				}
			}
			this.m_RawPortInfo = newArray;
		}
		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies the number of items in RawPortInfo.
		/// </summary>
		public string ArraySize
		{
			get 
			{
                if ( this.m_RawPortInfo == null )
				{
				    return "0";
				}
				else
				{
					return this.m_RawPortInfo.Length.ToString();
				}
			}
			// The empty setter lets XML serialization treat ArraySize as read-write, but any value
			// written to it is discarded. The count always comes from the array.
			set {}
		}
		/// <summary>
		/// Stores the port information that supports direct printing with IP addresses (RAW).
		/// </summary>
		[XmlElement( "RawPortInfo" )]
		public RawPortInfo[] RawPortInfo
		{
			get { return this.m_RawPortInfo; }
			set { this.m_RawPortInfo = value; }
		}

		#endregion

	}
}
