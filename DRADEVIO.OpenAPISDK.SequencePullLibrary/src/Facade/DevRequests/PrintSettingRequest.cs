/*
 * Wraps a request for application configuration. The constructor sets the message name and runs
 * Parse, which copies the registration node, device ID, session ID and user ID and name from
 * whichever sections are present. ToReqGetApplicationConfiguration builds a new message from those
 * values, and BaseObject returns the last message parsed. It carries no payload beyond the user.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PrintSettingRequest : PullDevRequest
	{
		private String m_UserID;
		private String m_UserName;

		private IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration m_BaseObject;

		public PrintSettingRequest(IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration request)
		{
			m_MessageName = "DevReqExtGetApplicationConfiguration";
			Parse(request);
		}

		public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqGetApplicationConfiguration()
		{
			// All four sections are created every time. A field that Parse never filled is sent as
			// null inside a section that is present.
			IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration source = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
			source.DeviceInformation = new IF.ReqGetApplicationConfigurationNS.DeviceInformation();
			source.DeviceInformation.DeviceID = m_MacAddress;
			source.ApplicationRegistration = new IF.ReqGetApplicationConfigurationNS.ApplicationRegistration();
			source.ApplicationRegistration.Node = m_MfpNode;
			source.Session = new IF.ReqGetApplicationConfigurationNS.Session();
			source.Session.ID = m_SessionID;
			source.User = new IF.ReqGetApplicationConfigurationNS.User();
			source.User.ID = m_UserID;
			source.User.Name = m_UserName;
			return source;
		}

		/// <summary>
		/// A null source throws ArgumentNullException before any state changes. m_BaseObject is set
		/// before any section is read.
		/// </summary>
		public void Parse(IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_BaseObject = source;

			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
			if (source.Session != null)
			{
				m_SessionID = source.Session.ID;
			}
			if (source.User != null)
			{
				m_UserID = source.User.ID;
				m_UserName = source.User.Name;
			}


		}

		public String UserID
		{
			get
			{
				return m_UserID;
			}
		}

		public String UserName
		{
			get
			{
				return m_UserName;
			}
		}

		public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration BaseObject
		{
			get
			{
				return m_BaseObject;
			}
		}

	}
}
