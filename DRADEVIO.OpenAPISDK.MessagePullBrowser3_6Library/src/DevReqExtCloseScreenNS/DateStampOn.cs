using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
	/// Setting indicating whether or not the job description date stamp printing is carried out
	/// </summary>
	public class DateStampOn
	{
		private string m_Value;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public DateStampOn()
		{
		
			m_Value = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public DateStampOn Clone()
		{
			// Strings are immutable, so sharing the reference still gives an independent copy.
			DateStampOn tmpDateStampOn = new DateStampOn();
			tmpDateStampOn.Value = m_Value;
			return tmpDateStampOn;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(DateStampOn obj)
		{
			if (obj != null)
			{
				// Two null values count as equal; one null and one set value do not.
				if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}
				else if((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Setting indicating whether or not the job description date stamp printing is carried out<br />
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
			
	}
	
}
