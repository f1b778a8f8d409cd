using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Protocol version of the device function
	/// </summary>
	public class ProtocolVersion
	{
		private string m_Major;		
		private string m_Minor;		
		/// <summary>
		/// Constructor.<br />
		/// </summary>
		public ProtocolVersion()
		{
		
			m_Major = null;			
			m_Minor = null;			
		}
		
		/// <summary>
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public ProtocolVersion Clone()
		{
			// Major and Minor are held as text, so no numeric parsing or range check is done when
			// copying.
			ProtocolVersion tmpProtocolVersion = new ProtocolVersion();
			tmpProtocolVersion.Major = m_Major;
			tmpProtocolVersion.Minor = m_Minor;
			return tmpProtocolVersion;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(ProtocolVersion obj)
		{
			if (obj != null)
			{
				// Both parts must match exactly as strings; "1" and "01" are different versions
				// here.
				if((m_Major == null && obj.Major != null) || (m_Major != null && obj.Major == null))
				{
					return false;
				}
				else if((m_Major != null && obj.Major != null) && (!obj.Major.Equals(m_Major)))
				{
					// Because the check is string equality, versions are never ordered, only
					// matched.
					return false;
				}
				if((m_Minor == null && obj.Minor != null) || (m_Minor != null && obj.Minor == null))
				{
					return false;
				}
				else if((m_Minor != null && obj.Minor != null) && (!obj.Minor.Equals(m_Minor)))
				{
					return false;
				}
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Upper version of the interface to use<br />
		/// </summary>
		public string Major
		{
			set { m_Major = value; }
			get { return m_Major; }
		}
			
		/// <summary>
		/// Lower version of the interface to use<br />
		/// </summary>
		public string Minor
		{
			set { m_Minor = value; }
			get { return m_Minor; }
		}
			
	}
	
}
