/*
 * Immutable pairing of a server index with its name, both fixed by the constructor and exposed
 * through read-only properties.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Authentication setting
	/// </summary>
	public class AuthenticationServerInfo
	{
		private int		m_Index;
		private string	m_ServerName;
		
		public AuthenticationServerInfo(int index, string serverName)
		{
			m_Index = index;
			m_ServerName = serverName;
		}

		public int Index
		{
			get 
			{
				return m_Index;
			}
		}

		public string ServerName
		{
			get 
			{
				return m_ServerName;
			}
		}
	}
}
