/*
 * Client for the authentication-browser application type that sends a user authentication request.
 * The constructor passes the device IP address and this class's fixed application type to
 * AuthClientBase. AuthenticateUser then refreshes the inherited main control manager settings,
 * converts the facade request and sends it through that manager, and passes the returned status to
 * CheckConnectionResult.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    internal class AuthBrowserClient : AuthClientBase
    {
         /// <summary>
         /// It is static so the constructor initializer can pass it to the base constructor, where
         /// instance members cannot be used.
         /// </summary>
         public static readonly ApplicationType ApplicationType = ApplicationType.AuthenticationBrowser;

        /// <param name="ipAddress"></param>
        /// <remarks>
        /// <para>Since: 3.7.0</para>
        /// <para>Version: 3.7.2</para>
        /// </remarks>
		public AuthBrowserClient(string ipAddress)
            : base(ipAddress, ApplicationType)
		{
		}

        public void AuthenticateUser(AuthenticateUserWithBrowserRequest request)
        {
            // Runs before NotifyAuthenticate so the manager settings are refreshed before the
            // request goes out.
            UpdateMainControlManagerSetting();

            StatusInfo status = m_MainControlManager.NotifyAuthenticate(request.ToReqNotifyAuthenticate());
            // The status is not returned to the caller; only CheckConnectionResult acts on it.
            CheckConnectionResult(status);
        }

    }
}
