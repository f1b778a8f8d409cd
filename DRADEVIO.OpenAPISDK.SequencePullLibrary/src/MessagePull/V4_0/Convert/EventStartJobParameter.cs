/*
 * Converts the job-start request and reply between the 4.0 message types and the SequencePull SDK
 * interface types. ToReqSdkIF copies the fields of an incoming DevReqExtStartJob onto a new
 * ReqStartJob. ToResMessage copies Result, Message and PrintObjectSetting from a ResStartJob onto
 * a new DevResExtStartJob. Both methods describe their field mapping as a table of name pairs and
 * let CopyValue.CopyTo fill the output, so the methods share no state and need no call order.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventStartJobParameterクラス
    /// </summary>
    internal class EventStartJobParameter
    {
        /// <summary>
        /// EventStartJobParameterコンストラクタ
        /// </summary>
        public EventStartJobParameter() { }

        /// <summary>
        /// SDKメッセージのDevReqExtStartJobをSDKIFのReqStartJobに変換する
        /// </summary>
        /// <param name="input">変換されるSDKメッセージ</param>
        /// <returns>変換されたSDKIFメッセージ</returns>
        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // Eleven message-to-interface pairs, with the message property in the first column.
            // Names must match the properties exactly as written, including the lowercase
            // theSignedForm, because they are plain strings.
            string[,] copyMapping = 
                { 
                    { "DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                    { "DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation" },
                    { "DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode" },
                    { "DevReqExtStartJob.Session", "ReqStartJob.Session" },
                    { "DevReqExtStartJob.User", "ReqStartJob.User" },
                    { "DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                    { "DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting" },
                    { "DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting" },
                    { "DevReqExtStartJob.FileName", "ReqStartJob.FileName" },
                    { "DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm" },
                    { "DevReqExtStartJob.Stream", "ReqStartJob.Stream"}
                };
            ReqStartJob output = new ReqStartJob();
            // False marks this as the call whose input is the message-side type; ToResMessage
            // passes true when the output is the message side.
            new CopyValue().CopyTo(
                false,
                copyMapping,
                input,
                output);

            return output;
        }


        /// <summary>
        /// SDKリザルトのResStartJobをSDKメッセージのDevResExtStartJobに変換する
        /// </summary>
        /// <param name="input">変換されるSDKリザルト</param>
        /// <returns>変換されたSDKメッセージ</returns>
        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // PrintObjectSetting appears in both tables, so it goes into the SDK interface with
            // the request and comes back in the reply alongside Result and Message.
            string[,] copyMapping = 
                {
                    { "DevResExtStartJob.Result", "ResStartJob.Result" },
                    { "DevResExtStartJob.Message", "ResStartJob.Message" },
                    { "DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
                };
            DevResExtStartJob output = new DevResExtStartJob();
            // The flag is true here, where the message-side type is the output being filled.
            new CopyValue().CopyTo(
                true,
                copyMapping,
                input,
                output);
            return output;
        }
    }
}
