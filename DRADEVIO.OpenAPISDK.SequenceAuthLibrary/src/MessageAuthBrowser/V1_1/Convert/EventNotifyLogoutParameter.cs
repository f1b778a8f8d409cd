/*
 * Converts logout notification data between the browser message types and the SDK types. Each
 * static method lists member path pairs in a table and creates an empty target object. It then
 * hands the table, the source and the target to CopyValue.CopyTo and returns the target.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKSCL = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventNotifyLogoutParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// methods.
        /// </summary>
        private EventNotifyLogoutParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS.ReqNotifyLogout ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyLogoutNS.DevReqExtNotifyLogout input)
        {
            // In each row the first path names the DevReqExtNotifyLogout member and the second the
            // matching ReqNotifyLogout member; a member left out of the table is not named to the
            // copier.
            string[,] copyKeys = new string[,]{
                {"DevReqExtNotifyLogout.ApplicationRegistration", "ReqNotifyLogout.ApplicationRegistration"},
                {"DevReqExtNotifyLogout.DeviceInformation", "ReqNotifyLogout.DeviceInformation"},
                {"DevReqExtNotifyLogout.User", "ReqNotifyLogout.User"},
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS.ReqNotifyLogout output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS.ReqNotifyLogout();

            CopyValue cl = new CopyValue();
            cl.CopyTo(false, copyKeys, input, output);

            return output;

        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS.ResNotifyLogout input)
        {
            // The message-side type stays in the first column even though data flows here from the
            // SDK response to the message.
            string[,] copyKeys = new string[,]{
                {"DevResExtNotifyLogout.Result", "ResNotifyLogout.Result"},
            };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();

            CopyValue cl = new CopyValue();
            // This direction passes true as the first argument, where the request conversion
            // passes false.
            cl.CopyTo(true, copyKeys, input, output);

            return output;

        }

    }
}
