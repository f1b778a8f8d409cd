/*
 * Converts delete-object exchanges between the message pull interface and SequencePull types. The
 * request is turned into a ReqDeleteObject, and the SequencePull response is turned back into a
 * DevResExtDeleteObject. Each direction builds a new output and a member table and passes them to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// Holds no state. Both converters are static, so no instance is needed to call them.
    /// </summary>
    class EventDeleteObjectParameter
    {
        /// <summary>
        /// EventDeleteObjectParameter
        /// </summary>
        public EventDeleteObjectParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqDeleteObject SDK IF</returns>
        public static ReqDeleteObject ToReqSdkIF(DevReqExtDeleteObject input)
        {
            ReqDeleteObject output = new ReqDeleteObject();

            // Six request members are mapped, each with the same member name on both sides. The
            // first column names the input type.
            string[,] convtbl =
            {
                { "DevReqExtDeleteObject.ApplicationRegistration",  "ReqDeleteObject.ApplicationRegistration" },
                { "DevReqExtDeleteObject.DeviceInformation",        "ReqDeleteObject.DeviceInformation" },
                { "DevReqExtDeleteObject.Session",                  "ReqDeleteObject.Session" },
                { "DevReqExtDeleteObject.User",                     "ReqDeleteObject.User" },
                { "DevReqExtDeleteObject.DirectoryNode",            "ReqDeleteObject.DirectoryNode" },
                { "DevReqExtDeleteObject.PrintObjectSetting",       "ReqDeleteObject.PrintObjectSetting" }
            };
            // false is passed because the first column's type is the input.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }

        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtDeleteObject</returns>
        public static DevResExtDeleteObject ToResMessage(ResDeleteObject input)
        {
            DevResExtDeleteObject output = new DevResExtDeleteObject();

            // The response carries a single member, Result. Here the first column names the output
            // type rather than the input.
            string[,] convtbl =
            {
                { "DevResExtDeleteObject.Result", "ResDeleteObject.Result" }
            };
            // true is passed to match the output-first column order of the table above.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
