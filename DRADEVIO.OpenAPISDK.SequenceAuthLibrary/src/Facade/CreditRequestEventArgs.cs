/*
 * Holds the data for a credit request event. Address, function version and application settings go
 * to AuthDevRequestEventArgs. The constructor builds a CreditRequest from the counter ticket
 * request and a CreditResponse keyed to that request's user ID. Both are exposed only through
 * getters, so every handler gets the same two objects.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>CreditRequestEventクラス</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 2.5.0</para>
   /// <para>Version: 4.10.0</para>
   /// </remarks>
   public class CreditRequestEventArgs : AuthDevRequestEventArgs
   {
        /// <summary>
        /// The constructor replaces this null, so after construction neither field is null.
        /// </summary>
        private DevRequests.CreditRequest m_Request = null;
        private DevRequests.CreditResponse m_Response = null;

        /// <remarks>
        /// <para>Since: 2.5.0</para>
        /// <para>Version: 5.0.0</para>
        /// </remarks>
        public CreditRequestEventArgs(string ipAddress, string macAddress, 
	        IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetCounterTicketNS.ReqGetCounterTicket request, CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo)
		    : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new CreditRequest(request);
            // The response carries the requesting user's ID, so request.User must be set when this
            // runs.
            m_Response = new CreditResponse(request.User.ID);
        }

        /// <remarks>
        /// <para>Since: 2.5.0</para>
        /// <para>Version: 2.5.0</para>
        /// </remarks>
        public CreditRequest Request
        {
            // Only the constructor assigns this field, so the reference never changes.
            get { return m_Request; }
        }

        /// <remarks>
        /// <para>Since: 2.5.0</para>
        /// <para>Version: 2.5.0</para>
        /// </remarks>
        public CreditResponse Response
        {
            get { return m_Response; }
        }

   }

}
