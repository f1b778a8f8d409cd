/*
 * Holds the reply to a screen-data notification. The constructor sets the message name, and
 * ToResNotifyScreenData wraps the base class's ToResult in a new ResNotifyScreenData. Parse goes
 * the other way: it keeps the received message and passes its Result to the base Parse.
 */
using System;
using System.Web;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PanelScreenValidateResponse : PullDevResponse
    {
        private IF.ResNotifyScreenDataNS.ResNotifyScreenData m_BaseObject;

        public PanelScreenValidateResponse()
        {
            m_MessageName = "DevResExtNotifyScreenData";
        }

		public IF.ResNotifyScreenDataNS.ResNotifyScreenData  ToResNotifyScreenData()
        {
			IF.ResNotifyScreenDataNS.ResNotifyScreenData source = new IF.ResNotifyScreenDataNS.ResNotifyScreenData();
            source.Result = ToResult();
			return source;
		}

		public void Parse(IF.ResNotifyScreenDataNS.ResNotifyScreenData source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_BaseObject = source;

			// A missing Result leaves the inherited result state as it was, while BaseObject still
			// points at the new source.
			if (source.Result != null)
			{
				base.Parse(source.Result);
			}
		}

		public IF.ResNotifyScreenDataNS.ResNotifyScreenData BaseObject
		{
			get
			{
				return m_BaseObject;
			}
			set
			{
                m_BaseObject = value;
			}
		}

	}
}
