/*
 * Sends one authentication-settings change request to a device and returns the outcome as a
 * StatusInfo instead of throwing.
 */
using System;

namespace Abacus.Konica
{
	public partial class SetupCommonManager
	{
		public StatusInfo ChangeAuthentication(string ipAddress, string adminPassword, bool isRelayAuthenticationMode, bool boxAdminAllow, bool publicUserAllow, string openAPIUserName, string openAPIPassword, ApplicationType applicationType)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests.ChangeAuthenticationSettingRequest request = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests.ChangeAuthenticationSettingRequest();
				request.RelayAuthentication = isRelayAuthenticationMode;
				request.AllowBoxAdmin = boxAdminAllow;
				request.AllowPublicUser = publicUserAllow;
				request.ClientProtocol.OpenAPIAuthentication.LoginName = openAPIUserName;
				request.ClientProtocol.OpenAPIAuthentication.Password = openAPIPassword;
				// The cast maps by numeric value, so both ApplicationType enums must keep matching
				// numbers.
				request.ClientProtocol.FunctionVersion.ApplicationType = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)applicationType;
				// AuthenticationBrowser requests declare function version 1.0, and every other
				// application type declares 2.0.
				if (applicationType == ApplicationType.AuthenticationBrowser)
				{
					request.ClientProtocol.FunctionVersion.Major = 1;
					request.ClientProtocol.FunctionVersion.Minor = 0;
				}
				else
				{
					request.ClientProtocol.FunctionVersion.Major = 2;
					request.ClientProtocol.FunctionVersion.Minor = 0;
				}
				
				// The admin password goes with the send, while the OpenAPI login travels inside
				// the request itself.
				bool result = request.Send(ipAddress, adminPassword);
				if (result)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					// A rejected request reports the device's NackError after a fixed failure
					// prefix and a newline.
					info.ErrorInfo = "  Failure. " + Environment.NewLine + request.NackError;
				}
			}
			catch( Exception ex)
			{
				// Any exception, including one from Send, becomes a false Result carrying the
				// exception message, so callers must check Result.
				info.Result = false;
				info.ErrorInfo = ex.Message;
			}
			return info;
		}
	}
}
