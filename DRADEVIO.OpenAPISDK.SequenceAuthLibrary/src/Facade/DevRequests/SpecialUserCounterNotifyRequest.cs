/*
 * Carries a user's counter notification and converts it to and from ReqNotifyCounter: device ID,
 * application node, user ID, a list of integer parameters and a counter block. The constructor
 * sets the message name and fills the fields through Parse. ToReqNotifyCounter builds a new
 * message from those fields. Both methods are virtual. The device and node values are kept in
 * inherited fields rather than in fields declared here.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Class to provide counter information notify
    /// </summary>
    public class SpecialUserCounterNotifyRequest : AuthDevRequest
    {
        #region Member Fields
        private string m_UserID;

        /// <summary>
        /// Stays null until Parse sees a parameter list. An empty incoming list gives an empty
        /// array, which ToReqNotifyCounter still writes out as an empty list.
        /// </summary>
        private int[] m_AuthenticationParameters;

        private CounterInfo m_Counter;
        #endregion

        #region Construct and destruct
        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="request">Instance of request for notify the login process</param>
        /// <returns>The instance of the SpecialUserCounterNotifyRequest</returns>
        public SpecialUserCounterNotifyRequest(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter request)
        {
            m_MessageName = "DevReqExtNotifyCounter";
            // Parse is virtual, so while a derived class is being built its override runs here,
            // before the derived constructor body.
            Parse(request);
        }
        #endregion

        #region OpenAPISDK - Facade component - Internal method

        /// <summary>
        /// Create a instance of class ReqNotifyCounter with given property of class SpecialUserCounterNotifyRequest.
        /// </summary>
        /// <returns>Create a new instance of class ReqNotifyCounter</returns>
        public virtual DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter ToReqNotifyCounter()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter reqCounter = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter();
            // The device, application and user elements are always created, even when their values
            // are null. The parameter list and counter are added only when set.
            reqCounter.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.DeviceInformation();
            reqCounter.DeviceInformation.DeviceID = this.m_MacAddress;
            reqCounter.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ApplicationRegistration();
            reqCounter.ApplicationRegistration.Node = this.m_MfpNode;
            reqCounter.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.User();
            reqCounter.User.ID = this.m_UserID;
            if (this.m_AuthenticationParameters != null)
            {
                reqCounter.AnyParameterList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList();
                // Values go back out as decimal strings in array order, so [3, 12] becomes "3",
                // "12". An input of "+3" was stored as 3 and is written back as "3".
                foreach (int parameter in this.m_AuthenticationParameters)
                {
                    reqCounter.AnyParameterList.Add(parameter.ToString());
                }
            }
            if (this.m_Counter != null)
            {
                reqCounter.Counter = this.m_Counter.ToCounter();
            }
            return reqCounter;
        }

        /// <summary>
        /// Fill the proper values of properties of class SpecialUserCounterNotifyRequest.
        /// </summary>
        /// <param name="source">Provide the instance of class ReqNotifyCounter.</param>
        public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter source)
        {
            // Check nessesary parameters.
            if (source == null)
            {
               // Thrown before any field changes, so a null source leaves the object as it was.
               throw new System.ArgumentNullException("source");
            }
            // Each block is copied only when it is present. A missing block leaves the earlier
            // value in place rather than clearing it.
            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
            }
            if (source.AnyParameterList != null && source.AnyParameterList.AnyParameter != null)
            {
                // Every entry must parse as an int, or int.Parse throws and the counter after it
                // is not read.
                m_AuthenticationParameters = new int[source.AnyParameterList.AnyParameter.Length];
                for (int i = 0; i < source.AnyParameterList.AnyParameter.Length; i++)
                {
                    m_AuthenticationParameters[i] = int.Parse(source.AnyParameterList.AnyParameter[i]);
                }
            }
            if (source.Counter != null)
            {
                // Built from the incoming Counter element; ToReqNotifyCounter turns it back into a
                // message element with ToCounter.
                this.m_Counter = new CounterInfo(source.Counter);
            }
        }
        #endregion

        #region OpenAPISDK - Facade component - Property
        /// <summary>
        /// Access the UserID of class SpecialUserCounterNotifyRequest.
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }

        /// <summary>
        /// Access the AuthenticationParameters of class SpecialUserCounterNotifyRequest.
        /// </summary>
        public int[] AuthenticationParameters
        {
            get { return m_AuthenticationParameters; }
        }

        /// <summary>
        /// Access the Counter of class SpecialUserCounterNotifyRequest.
        /// </summary>
        public CounterInfo Counter
        {
            get { return this.m_Counter; }
        }
        #endregion
    }
}
