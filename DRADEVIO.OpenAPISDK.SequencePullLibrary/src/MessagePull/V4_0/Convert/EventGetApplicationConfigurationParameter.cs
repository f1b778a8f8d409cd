/*
 * Maps get-application-configuration exchanges between the message pull interface and SequencePull
 * types. The request side copies four identifying members into a ReqGetApplicationConfiguration.
 * The response side copies the result and print setting into a
 * DevResExtGetApplicationConfiguration. Both directions use a freshly created string table and a
 * new CopyValue instance per call.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventGetApplicationConfiguration of IF for class
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// EventGetApplicationConfigurationParameter
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqGetApplicationConfiguration SDK IF</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input) {
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();

            // The table has four rows. The trailing comma after the last row is allowed by C#
            // array initializers and adds no empty row, so convtbl.GetLength(0) is 4.
            string[,] convtbl =            
            {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration",   "ReqGetApplicationConfiguration.ApplicationRegistration" },
                { "DevReqExtGetApplicationConfiguration.DeviceInformation",         "ReqGetApplicationConfiguration.DeviceInformation" },
                { "DevReqExtGetApplicationConfiguration.Session",                   "ReqGetApplicationConfiguration.Session" },
                { "DevReqExtGetApplicationConfiguration.User",                      "ReqGetApplicationConfiguration.User" },
            };
            // Passing false matches the table's first column naming the input type.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtGetApplicationConfiguration</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input) {
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();

            // There are two rows, Result and PrintSetting. The first column names
            // DevResExtGetApplicationConfiguration, which is the output here.
            string[,] convtbl = {
                { "DevResExtGetApplicationConfiguration.Result",    "ResGetApplicationConfiguration.Result" },
                { "DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting" }
            };
            // true pairs with the first column naming the output. Changing the flag without
            // swapping the columns would break the pairing every other converter here keeps.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
