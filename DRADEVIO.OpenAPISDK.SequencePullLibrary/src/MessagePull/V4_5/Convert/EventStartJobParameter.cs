/*
 * Converts start-job messages in both directions. The request goes from the message-library type
 * to the SDK type through eleven named members, including FileName, theSignedForm and Stream. The
 * response comes back from SDK to message-library form with Result, Message and
 * PrintObjectSetting. Both directions follow one pattern: a local name table, a new output object,
 * and one CopyValue.CopyTo call whose flag follows the direction of the copy.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    #region using

    using System;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
    using SetReq = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS;
    using SetRes = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtStartJobNS;
    using SdkSetReq = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
    using SdkSetRes = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
    #endregion

    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        /// <summary>
        /// P->IF(Req)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SdkSetReq.ReqStartJob ToReqSdkIF(SetReq.DevReqExtStartJob input)
        {
            // Each row after the first starts with a comma, so a mapping can be added or removed
            // as one line. The left prefix is the input type's name and the right prefix is the
            // output type's name.
            string[,] convertList = 
                {
                {"DevReqExtStartJob.ApplicationRegistration" ,"ReqStartJob.ApplicationRegistration" }
                ,{"DevReqExtStartJob.DeviceInformation"       ,"ReqStartJob.DeviceInformation" } 
                ,{"DevReqExtStartJob.DirectoryNode"           ,"ReqStartJob.DirectoryNode" } 
                ,{"DevReqExtStartJob.Session"                 ,"ReqStartJob.Session" }
                ,{"DevReqExtStartJob.User"                    ,"ReqStartJob.User" } 
                ,{"DevReqExtStartJob.PrintSetting"            ,"ReqStartJob.PrintSetting"}
                ,{"DevReqExtStartJob.PrintObjectSetting"      ,"ReqStartJob.PrintObjectSetting"}
                ,{"DevReqExtStartJob.CustomSetting"           ,"ReqStartJob.CustomSetting"}
                ,{"DevReqExtStartJob.FileName"                ,"ReqStartJob.FileName"}
                ,{"DevReqExtStartJob.theSignedForm"           ,"ReqStartJob.theSignedForm"}
                ,{"DevReqExtStartJob.Stream"                  ,"ReqStartJob.Stream" }
                };

            SdkSetReq.ReqStartJob output = new SdkSetReq.ReqStartJob();
            // false here, as in every request conversion in this namespace whose output is the SDK
            // type.
            new CopyValue().CopyTo(false, convertList, input, output);
            return output;

        }

        /// <summary>
        /// IF->P(Res)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SetRes.DevResExtStartJob ToResMessage(SdkSetRes.ResStartJob input)
        {
            // PrintObjectSetting is listed here and in the request table, so it is mapped on both
            // the outgoing and the returning leg of a start-job exchange.
            string[,] convertList = 
                { 
                { "DevResExtStartJob.Result"                , "ResStartJob.Result" }
                ,{ "DevResExtStartJob.Message"              , "ResStartJob.Message"}
                ,{ "DevResExtStartJob.PrintObjectSetting"    , "ResStartJob.PrintObjectSetting"} 
                };

            SetRes.DevResExtStartJob output = new SetRes.DevResExtStartJob();
            // true because the copy now goes into the message-library type named in the left
            // column.
            new CopyValue().CopyTo(true, convertList, input, output);

            return output;
        }
    }
}
