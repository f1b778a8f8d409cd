/*
 * Holds the answer to a connect-confirmation message, which carries only the shared result held by
 * AuthDevResponse; it converts that result to and from ResConfirmConnect.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class DeviceConnectConfirmResponse : AuthDevResponse
    {
        #region Constructors/Destructors

        public DeviceConnectConfirmResponse()
        {
            m_MessageName = "DevResExtConfirmConnect";
        }


        #endregion Constructors/Destructors


        #region Methods

        /// <summary>
        /// Result is the only field filled, and it comes from the base class's current result state
        /// through ToResult.
        /// </summary>
        public virtual ResConfirmConnect ToResConfirmConnect()
        {
            ResConfirmConnect resConfirmConnect = new ResConfirmConnect();
            resConfirmConnect.Result = ToResult();

            return resConfirmConnect;
        }


        /// <summary>
        /// A null Result leaves the inherited result state as it was instead of resetting it.
        /// </summary>
        public virtual void Parse(ResConfirmConnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }


        #endregion Methods


    }
}
