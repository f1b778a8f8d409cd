using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
	/// Start serial number to use when serial number is printed in the jimon form
	/// </summary>
	public class JimonStartNumber
	{
		private string m_Value;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public JimonStartNumber()
		{
		
			m_Value = null;				
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public JimonStartNumber Clone()
		{
			// The start number is kept as text, so it is copied without parsing or range checks.
			JimonStartNumber tmpJimonStartNumber = new JimonStartNumber();
			tmpJimonStartNumber.Value = m_Value;
			return tmpJimonStartNumber;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(JimonStartNumber obj)
		{
			if (obj != null)
			{
				// The value is compared as text, so "1" and "001" count as different start
				// numbers.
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
		/// Start serial number to use when serial number is printed in the jimon form<br />
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
			
	}
	
}
