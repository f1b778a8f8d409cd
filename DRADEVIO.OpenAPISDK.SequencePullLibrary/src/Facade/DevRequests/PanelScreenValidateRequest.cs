/*
 * Wraps an incoming screen-data notification for use in code. The constructor sets the message
 * name and passes the raw ReqNotifyScreenData to Parse. Parse copies device, registration,
 * session, user, screen and control values into fields, some of them inherited from
 * PullDevRequest. ToReqNotifyScreenData builds a new message from those fields, and BaseObject
 * returns the last source that was parsed.
 */
using System;
using System.Web;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PanelScreenValidateRequest : PullDevRequest
	{
		private string m_UserID;
		private string m_UserName;
		private ScreenEventInfo m_EventSource;
		private InputControlValueCollection m_InputControlValues;
		/// <summary>
		/// Holds the last message passed to Parse and is returned unchanged by BaseObject.
		/// ToReqNotifyScreenData never reads it and builds a new object instead.
		/// </summary>
		private IF.ReqNotifyScreenDataNS.ReqNotifyScreenData m_BaseObject;

		public PanelScreenValidateRequest(SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData request)
		{
			m_MessageName = "DevReqExtNotifyScreenData";

			// This must exist before Parse runs, because Parse calls Clear on it. Without it the
			// constructor would throw NullReferenceException.
			m_InputControlValues = new InputControlValueCollection();

			Parse(request);
		}

		public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqNotifyScreenData()
		{
			// Every section is created even when its field is null. A request parsed without a
			// User section is rebuilt with a User whose ID and Name are null.
			IF.ReqNotifyScreenDataNS.ReqNotifyScreenData source = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
			source.DeviceInformation = new IF.ReqNotifyScreenDataNS.DeviceInformation();
			source.DeviceInformation.DeviceID = m_MacAddress;
			source.ApplicationRegistration = new IF.ReqNotifyScreenDataNS.ApplicationRegistration();
			source.ApplicationRegistration.Node = m_MfpNode;
			source.Session = new IF.Common.SessionNS.Session();
			source.Session.ID = m_SessionID;
			source.User = new IF.ReqNotifyScreenDataNS.User();
			source.User.ID = m_UserID;
			source.User.Name = m_UserName;
			source.Screen = new IF.ReqNotifyScreenDataNS.Screen();
			source.Screen.ID = m_EventSource.ScreenID;
			source.ControlValueList = PanelConvert.ToValueListList(m_InputControlValues);
			return source;
		}

		/// <summary>
		/// Each section is copied only when it is present. A missing section leaves the matching
		/// fields at their earlier values, which after the constructor means null.
		/// </summary>
		public void Parse(IF.ReqNotifyScreenDataNS.ReqNotifyScreenData source)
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
			if (source.Screen != null)
			{
				// The screen ID becomes the event source, and the second constructor argument is
				// passed as an empty string.
				m_EventSource = new ScreenEventInfo(source.Screen.ID, "");
			}

			// Clear runs first so that a message without ControlValueList ends with an empty
			// collection rather than values from an earlier Parse. When a list is present, the
			// field is replaced by the converted collection.
			m_InputControlValues.Clear();
			if (source.ControlValueList != null)
			{
				m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList);
            }
		}

		public string UserID
		{
			get
			{
				return m_UserID;
			}
		}
		
		public string UserName
		{
			get
			{
				return m_UserName;
			}
		}

		public ScreenEventInfo EventSource
		{
			get
			{
				return m_EventSource;
			}
		}

		public InputControlValueCollection InputControlValues
		{
			get
			{
				return m_InputControlValues;
			}
		}

		public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData BaseObject
		{
			get
			{
				return m_BaseObject;
			}
		}

	}
}
