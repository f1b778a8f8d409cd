/*
 * Wraps a print-limitation message. The constructor sets the message name, creates an empty
 * PrintLimitInfo and runs Parse. Parse copies device, registration, session and user data into
 * this object's fields and the inherited ones, and lets PrintLimitInfo read the PrintLimitation
 * section. ToReqSetPrintLimitation builds a new message from the fields and asks PrintLimitInfo
 * for its own section.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PrintLimitNotifyRequest : PullDevRequest
	{
		private String m_UserID;
		private String m_UserName;
		private PrintLimitInfo m_PrintLimit;

		private IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation m_BaseObject;

		public PrintLimitNotifyRequest(IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation request)
		{
			m_MessageName = "DevReqExtSetPrintLimitation";

			// This is created before Parse so that Parse can fill it in place. If the message has
			// no PrintLimitation section, both permissions stay false.
			m_PrintLimit = new PrintLimitInfo();

			Parse(request);
		}

		public IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSetPrintLimitation()
		{
			// Every section is always created. Fields that Parse never filled are written as null,
			// and the limitation section comes from the current PrintLimitInfo state.
			IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation target = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

			target.DeviceInformation = new IF.ReqSetPrintLimitationNS.DeviceInformation();
			target.DeviceInformation.DeviceID = m_MacAddress;

			target.ApplicationRegistration = new IF.ReqSetPrintLimitationNS.ApplicationRegistration();
			target.ApplicationRegistration.Node = m_MfpNode;

			target.Session = new IF.ReqSetPrintLimitationNS.Session();
			target.Session.ID = m_SessionID;

			target.User = new IF.ReqSetPrintLimitationNS.User();
			target.User.ID = m_UserID;
			target.User.Name = m_UserName;
			target.PrintLimitation = m_PrintLimit.ToPrintLimitation();

			return target;
		}

		public void Parse(IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation source)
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
			// PrintLimitInfo is updated in place, so a reference taken earlier from PrintLimit
			// sees the new values.
			if (source.PrintLimitation != null)
			{
				m_PrintLimit.Parse(source.PrintLimitation);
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

		public PrintLimitInfo PrintLimit
		{
			get
			{
				return m_PrintLimit;
			}
		}

		public IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation BaseObject
		{
			get
			{
				return m_BaseObject;
			}
		}

	}
}
