/*
 * Converts ConfirmConnect for version 3.5. The device request message becomes the SDK
 * ReqConfirmConnect, and the SDK ResConfirmConnect becomes the device response message. Each
 * static method fills a brand-new target through one CopyValue.CopyTo call driven by a table of
 * path pairs. The two directions share no state and can be called in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtConfirmConnectNS;
using IFReqConfirmConnect = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using IFResConfirmConnect = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using MKODevResExtConfirmConnect = DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    internal class EventConfirmConnectParameter
    {
        // This class should never be instantiated
        private EventConfirmConnectParameter() { }

        /// <summary>
        /// ConvertToDevResExtConfirmConnectResult
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToDevResExtConfirmConnectResult</returns>
        public static MKODevResExtConfirmConnect ToResMessage(IFResConfirmConnect.ResConfirmConnect input)
        {
            // Only Result is carried back to the message; nothing else in the SDK response is
            // listed for copying.
            string[,] arCopyingConfigurations =
                { 
                  { "DevResExtConfirmConnect.Result", "ResConfirmConnect.Result" }
                };

            MKODevResExtConfirmConnect ret = new MKODevResExtConfirmConnect();
            // The flag is true: the SDK response is the source and the new message object is the
            // destination.
            new CopyValue().CopyTo(true, arCopyingConfigurations, input, ret);
            return ret;
        }

        /// <summary>
        /// ConvertToReqConfirmConnect
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToReqConfirmConnect</returns>
        public static IFReqConfirmConnect.ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // There are two rows, ApplicationRegistration and DeviceInformation, with paths on the
            // message type on the left and paths on the SDK request on the right.
            string[,] arCopyingConfigurations =
                { 
                  { "DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration" },
                  { "DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation" }
                };

            IFReqConfirmConnect.ReqConfirmConnect ret = new IFReqConfirmConnect.ReqConfirmConnect();
            // The flag is false: the message object is the source and the SDK request is the
            // destination.
            new CopyValue().CopyTo(false, arCopyingConfigurations, input, ret);
            return ret;
        }
    }
}
