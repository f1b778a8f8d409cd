/*
 * Translates the authenticate exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types, in both directions. ToReqSdkIF turns an incoming
 * DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage turns a ResAuthenticate back into
 * a DevResExtAuthenticate. Both methods follow the same three steps: build a table of dotted name
 * pairs, construct an empty output, and make one CopyValue.CopyTo call to fill it. The methods
 * share no state, so they can be called in any order.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Holds no state; both members are static and each one builds its own table and copier per
    /// call.
    /// </summary>
    class EventAuthenticateParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                    { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                    { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                    { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                    { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode" },
                    { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue" },
                    { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                    { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                    { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                    { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                    { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList" },
                    { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                    { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            #endregion
            #region Convert
            // The output is freshly constructed, so any request member that has no row here keeps
            // its constructor value.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copyvale = new CopyValue();
            // false goes with this table's layout, where the left column names
            // DevReqExtAuthenticate, which is the input type.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                    { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                    { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                    { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                    { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                    { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                    { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            #endregion
            #region Convert
            // Any response member with no row in the table keeps the value its constructor sets.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copyvale = new CopyValue();
            // true goes with the swapped column order above. Changing the flag or the column order
            // alone would leave this method out of step with every other ToResMessage in this
            // folder.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
