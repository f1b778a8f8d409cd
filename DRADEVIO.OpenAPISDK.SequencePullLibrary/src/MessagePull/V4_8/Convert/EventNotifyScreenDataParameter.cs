/*
 * Converts a notify-screen-data event between the 4.8 message-pull types and the sequence-pull SDK
 * types. ToReqSdkIF turns an incoming device request into an SDK request, and ToResMessage turns
 * an SDK response back into a device response. Each method builds a table of member paths, creates
 * an empty target, hands the table, input and target to CopyValue.CopyTo, and returns the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated; both of its methods are static.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Each row pairs a source path, prefixed with the input type's name, with a
            // destination path prefixed with the target type's name; six members go into the
            // request.
            var AddCopyinfos = new string[,] 
{ 
{"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
{"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
{"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
{"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
{"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
{"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" }
            };

            var s = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            // The request direction passes false as the first CopyTo argument, while ToResMessage
            // passes true.
            new CopyValue().CopyTo(false, AddCopyinfos, input, s);
            return s;
        }

        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            var AddCopyinfos = new string[,] 
{ 
{"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" }
            };

            var s = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, AddCopyinfos, input, s);
            return s;
        }
    }
}
