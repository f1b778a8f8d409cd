/*
 * Converts notify-screen-data messages between the MessagePull 2.1 message types and the
 * SequencePull SDK interface types. Each static method builds a table of paired property paths,
 * creates an empty target object and hands the table, source and target to CopyValue.CopyTo. The
 * request goes from the message type to the SDK type, and the response goes from the SDK type back
 * to the message type.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // The left column names paths on the message type and the right column the matching
            // SDK paths; these six rows are the properties passed to CopyTo.
            string[,] item =
            {
                {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation",       "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session",                 "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User",                    "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen",                  "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList",        "ReqNotifyScreenData.ControlValueList"}
            };
            var output = new ReqNotifyScreenData();
            new CopyValue().CopyTo(false, item, input, output);
            return output;
        }

        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            string[,] item =
            {
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
            };
            var output = new DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, item, input, output);
            return output;
        }
    }
}
