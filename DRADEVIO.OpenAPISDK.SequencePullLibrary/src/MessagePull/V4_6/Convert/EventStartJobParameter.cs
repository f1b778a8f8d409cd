using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert {
    /// <summary>
    /// Class for converting from a request message to SDK format.
    /// Class for converting from a response message to SDK format.
    /// </summary>
    internal class EventStartJobParameter {
        /// <summary>
        /// Constructor method.
        /// </summary>
        public EventStartJobParameter() {
        }

        /// <summary>
        /// Method for converting from a request message to SDK format.
        /// </summary>
        /// <param name="input">Request information message</param>
        /// <returns>Request information (SDK format)</returns>
        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input) {
            // theSignedForm keeps its exact spelling on both sides, since the copy matches on
            // these strings. Stream and FileName travel together with the print settings in the
            // same single pass.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"}, 
                {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode"},
                {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                {"DevReqExtStartJob.User", "ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"},
                {"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting"},
                {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
                {"DevReqExtStartJob.Stream", "ReqStartJob.Stream"}
                 };
            // Create request message
            ReqStartJob output = new ReqStartJob();
            // The request direction passes false. Every mapped member goes through this one call,
            // and there is no later fix-up step.
            new CopyValue().CopyTo(false, ConvertInfo, input, output);
            // The caller owns the new object returned here.
            return output;
        }


        /// <summary>
        /// Method for converting from a response message to SDK format.
        /// </summary>
        /// <param name="input">Response information (SDK format)</param>
        /// <returns>Response information (Message format)</returns>
        public static DevResExtStartJob ToResMessage(ResStartJob input) {
            // Besides Result, this response also carries Message and PrintObjectSetting back to
            // the device. That makes it the only response in this namespace with more than one
            // row.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevResExtStartJob.Result", "ResStartJob.Result"},
                {"DevResExtStartJob.Message", "ResStartJob.Message" },   
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
                 };
            // Create response message
            DevResExtStartJob output = new DevResExtStartJob();
            // The response direction passes true.
            new CopyValue().CopyTo(true, ConvertInfo, input, output);
            return output;
        }
    }
}
