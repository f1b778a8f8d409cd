#region Using Directives
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.UserNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRequestInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppRegistrationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.ScreenInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DevRequestInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.UserNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.EncryptionInfoListNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.JobInstructionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.LabelInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.LayoutInformation2NS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.MyGroupInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.MyGroupNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.ResourceListNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.RetryInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.SecondaryAuthenticationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.UIItemNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.UserAccountNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.LocationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.WidgetNS;
using System.Reflection;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Converts a screen request and its reply.
    /// </summary>
    class EventGetScreenParameter
    {
		#region Public Method
		/// <summary>
		/// EventInfo is carried as a whole member under the same name on both sides.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                    { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                    { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                    { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                    { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                    { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            #endregion
            #region Convert
            // Members not in the table keep their defaults.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copyvale = new CopyValue();
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		/// <summary>
		/// The reply returns Result and the Screen content. A Screen left unset on the SDK reply is
		/// carried over as it stands.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                    { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            #endregion
            #region Convert
            // A new message is created per call.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copyvale = new CopyValue();
            // True marks the SDK-to-message direction.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
