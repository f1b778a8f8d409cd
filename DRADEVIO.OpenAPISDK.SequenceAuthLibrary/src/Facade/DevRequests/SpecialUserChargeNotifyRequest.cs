using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Class to provide an accounting information.
    /// </summary>
    public class SpecialUserChargeNotifyRequest : SpecialUserCounterNotifyRequest
    {
        #region Member Fields
        private SpecialUserChargeInfo m_Charge;
        #endregion

        #region Construct and destruct
        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="request">Instance of request for notify the login process</param>
        /// <returns>The instance of the SpecialUserChargeNotifyRequest</returns>
        public SpecialUserChargeNotifyRequest(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter request)
            : base(request)
        {
            // The charge notice uses the same message name as the plain counter notice, and only
            // the added Account element sets them apart.
            m_MessageName = "DevReqExtNotifyCounter";
            Parse(request);
        }
        #endregion

        #region OpenAPISDK - Facade component - Internal method
        /// <summary>
        /// Create a instance of class ReqNotifyCounter with given property of class SpecialUserChargeNotifyRequest.
        /// </summary>
        /// <returns>Create a new instance of class ReqNotifyCounter</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter ToReqNotifyCounter()
        {
            // The base builds the device, user, parameter and counter parts, and only the account
            // is added here.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter reqCharge = base.ToReqNotifyCounter();
            if (m_Charge != null)
            {
                reqCharge.Account = m_Charge.ToAccount();
            }
            return reqCharge;
        }

        /// <summary>
        /// Fill the proper values of properties of class SpecialUserChargeNotifyRequest.
        /// </summary>
        /// <param name="source">Provide the instance of class ReqNotifyCounter.</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter source)
        {
            // The base call checks for null first, so source is non-null when Account is read.
            base.Parse(source);
            // Without an Account element, the charge keeps its previous value, which is null on
            // first parse.
            if (source.Account != null)
            {
                this.m_Charge = new SpecialUserChargeInfo(source.Account);
            }
        }
        #endregion

        #region OpenAPISDK - Facade component - Property
        /// <summary>
        /// Access the Charge of class SpecialUserChargeNotifyRequest.
        /// </summary>
        public SpecialUserChargeInfo Charge
        {
            get { return this.m_Charge; }
        }
        #endregion
    }
}
