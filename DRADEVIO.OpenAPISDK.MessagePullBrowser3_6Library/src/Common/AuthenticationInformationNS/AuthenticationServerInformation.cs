/*
 * Holds an authentication server entry as two strings, an index and a server name, kept as text
 * with no parsing or range check. Clone copies both strings into a new instance, and Equals
 * compares them in turn.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
	/// <summary>
	/// AuthenticationServerInformation
	/// </summary>
	public class AuthenticationServerInformation
	{
		//---Private---//
		string m_Index;
		string m_ServerName;


		//---Constructor---//
		public AuthenticationServerInformation()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public AuthenticationServerInformation Clone()
		{
			AuthenticationServerInformation target = new AuthenticationServerInformation();


			// Index stays a string, so "01" and "1" are different values as far as Equals is
			// concerned.
			target.Index = m_Index;
			target.ServerName = m_ServerName;
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(AuthenticationServerInformation obj)
		{
			if (obj != null)
			{
				// Index is compared first. A null on only one side, or a different string under
				// ordinal, case-sensitive comparison, returns false before ServerName is looked
				// at.
				if ((m_Index == null && obj.Index != null) || (m_Index != null && obj.Index == null))
				{
					return false;
				}

				if (m_Index != null && obj.Index != null)
				{
					if (!obj.Index.Equals(m_Index))
					{
						return false;
					}
				}
				if ((m_ServerName == null && obj.ServerName != null) || (m_ServerName != null && obj.ServerName == null))
				{
					return false;
				}

				if (m_ServerName != null && obj.ServerName != null)
				{
					if (!obj.ServerName.Equals(m_ServerName))
					{
						return false;
					}
				}

				return true;
			}

			return false;
		}


		//---Property---//
		public string Index
		{
			get
			{
				return m_Index;
			}
			set
			{
				m_Index = value;
			}
		}
		public string ServerName
		{
			get
			{
				return m_ServerName;
			}
			set
			{
				m_ServerName = value;
			}
		}

	}


}
