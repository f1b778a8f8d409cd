#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS
{
	
	
	/// <summary>
	/// Lower scan-range limits in tenths of a millimetre, kept as strings; for example "2100"
	/// stands for 210 mm.
	/// </summary>
	public class Min
	{
		
		private string m_X;
		
		private string m_Y;
		
		#region Constructors
		
		// Constructor
		public Min()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public Min Clone()
		{
			// Both coordinates are copied by reference, which is safe for immutable strings.
			Min _val = new Min();
			_val.X = this.m_X;
			_val.Y = this.m_Y;
			return _val;
		}

		// Equals
		public bool Equals( Min obj )
		{
			// Returns false on the first differing coordinate; X is checked before Y, and numeric
			// text such as "10" and "010" counts as different.
			if ( obj == null ) return false;

			if ( (this.m_X == null) && (obj.X != null) )
			{
				return false;
			}
			else if ( (this.m_X != null) && (obj.X == null) )
			{
				return false;
			}
			if ( this.m_X != null && obj.X != null )
			{
				if ( !(obj.X.Equals(this.m_X)) )
				{
					return false;
				}
			}
			if ( (this.m_Y == null) && (obj.Y != null) )
			{
				return false;
			}
			else if ( (this.m_Y != null) && (obj.Y == null) )
			{
				return false;
			}
			if ( this.m_Y != null && obj.Y != null )
			{
				if ( !(obj.Y.Equals(this.m_Y)) )
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region Properties ( Public )


		/// <summary>
		/// The lower limit of the scan range in X-axis direction (1/10mm)
		/// </summary>
		public string X
		{
			get { return this.m_X; }
			set { this.m_X = value; }
		}

		/// <summary>
		/// The lower limit of the scan range in Y-axis direction (1/10mm)
		/// </summary>
		public string Y
		{
			get { return this.m_Y; }
			set { this.m_Y = value; }
		}

		#endregion

	}
}
