using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
	/// Color of the date stamp to print
	/// </summary>
	public class DateColor
	{
		private string m_Value;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public DateColor()
		{
		
			m_Value = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public DateColor Clone()
		{
			// The string reference is shared, which is enough for a deep copy because strings
			// cannot be changed.
			DateColor tmpDateColor = new DateColor();
			tmpDateColor.Value = m_Value;
			return tmpDateColor;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(DateColor obj)
		{
			if (obj != null)
			{
				// Null on both sides matches; null on one side only does not.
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
		/// Color of the date stamp to print<br />
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
			
	}
	
}
