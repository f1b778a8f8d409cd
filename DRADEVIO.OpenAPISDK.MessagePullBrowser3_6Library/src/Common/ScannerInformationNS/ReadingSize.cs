using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS
{
	/// <summary>
	/// Size that can be read
	/// </summary>
	public class ReadingSize
	{
		private Max m_Max;	
		private Min m_Min;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public ReadingSize()
		{
		
			m_Max = null;				
			m_Min = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public ReadingSize Clone()
		{
			// A side left null stays null in the copy; a set side is copied through its own Clone.
			ReadingSize tmpReadingSize = new ReadingSize();	
			if(m_Max != null)
			{
				tmpReadingSize.Max = m_Max.Clone();
			}
			if(m_Min != null)
			{
				tmpReadingSize.Min = m_Min.Clone();
			}
			return tmpReadingSize;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(ReadingSize obj)
		{
			if (obj != null)
			{
				// Max and Min must each be both null or both equal; bounds are not checked against
				// each other.
				if((m_Max == null && obj.Max != null) || (m_Max != null && obj.Max == null))
				{
					return false;
				}
				else if((m_Max != null && obj.Max != null) && (!obj.Max.Equals(m_Max)))
				{
					return false;
				}
				if((m_Min == null && obj.Min != null) || (m_Min != null && obj.Min == null))
				{
					return false;
				}
				else if((m_Min != null && obj.Min != null) && (!obj.Min.Equals(m_Min)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Maximum size<br />
		/// </summary>
		public Max Max
		{
			set { m_Max = value; }
			get { return m_Max; }
		}
			
		/// <summary>
		/// Minimum size<br />
		/// </summary>
		public Min Min
		{
			set { m_Min = value; }
			get { return m_Min; }
		}
			
	}
	
}
