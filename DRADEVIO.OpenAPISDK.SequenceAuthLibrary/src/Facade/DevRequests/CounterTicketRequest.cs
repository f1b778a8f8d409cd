/*
 * Wraps a counter-ticket request for the device. The constructor copies a ReqGetCounterTicket into
 * fields through Parse, and ToReqGetCounterTicket builds a new ReqGetCounterTicket from those
 * fields. Node and MAC address live in fields inherited from AuthDevRequest, while user ID and
 * counter data are held here. The nested counter part is handled by CounterRequestInfo, which this
 * class creates once and then fills in place.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CounterTicketRequest : AuthDevRequest
    {
        #region Private

        //
        // Member variables
        //
        private String m_UserID;
        /// <summary>
        /// Created in the constructor before Parse runs, so it is not null once that constructor
        /// has finished; Parse fills this instance rather than replacing it.
        /// </summary>
        private CounterRequestInfo m_Counter;

        #endregion Private

        #region Constructors/Destructors

        public CounterTicketRequest(ReqGetCounterTicket request)
        {
            m_MessageName = "DevReqExtGetCounterTicket";
            // Must come before Parse, because Parse calls m_Counter.Parse when ReqestCounterInfo
            // is present and would otherwise throw NullReferenceException.
            m_Counter = new CounterRequestInfo();
            Parse(request);
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Creates ReqGetCounterTicket instance from the current object.
        /// </summary>
        /// <returns>ReqGetCounterTicket instance</returns>
        public ReqGetCounterTicket ToReqGetCounterTicket()
        {
            // All three sub-objects are always created, even when the matching field is null, so a
            // field that was never parsed goes out as a null value inside a present element.
            ReqGetCounterTicket request = new ReqGetCounterTicket();
            request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS.DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            request.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS.User();
            request.User.ID = m_UserID;
            request.ReqestCounterInfo = m_Counter.ToReqestCounterInfo();
            return request;
        }

        /// <summary>
        /// Each section is optional. A missing section leaves the earlier value untouched, so
        /// calling Parse twice merges the two inputs instead of clearing the fields.
        /// </summary>
        public virtual void Parse(ReqGetCounterTicket source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.User != null)
            {
                m_UserID = source.User.ID;
            }

            if (source.ReqestCounterInfo != null)
            {
                // The nested counter data is converted by CounterRequestInfo and written into the
                // existing m_Counter.
                m_Counter.Parse(source.ReqestCounterInfo);
            }
        }

        #endregion Methods

        #region Properties

        public String UserID
        {
            get { return m_UserID; }
        }

        public CounterRequestInfo Counter
        {
            get { return m_Counter; }
        }

        #endregion Properties
    }
}
