/*
 * Converts the notify-screen-data request from the message-library type into the SDK request type,
 * and converts the SDK response back into the message-library response type. Each static method
 * builds a table of name pairs, creates an empty output object, and passes the table, the input
 * and the output to a new CopyValue, so no state is kept between calls. The input is not checked
 * for null here.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    #region using

    using System;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
    using SetReq = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtNotifyScreenDataNS;
    using SetRes = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyScreenDataNS;
    using SdkSetReq = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
    using SdkSetRes = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;
    #endregion

    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private, so the type can be used only through its static methods and is never
        /// instantiated.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// P->IF(Req)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SdkSetReq.ReqNotifyScreenData ToReqSdkIF(SetReq.DevReqExtNotifyScreenData input)
        {
            // Each row pairs a member of the message-library input type (left) with the SDK output
            // member of the same name (right), so a field added to both types also needs a row
            // here.
            string[,] convertList = 
                {
                {"DevReqExtNotifyScreenData.ApplicationRegistration" ,"ReqNotifyScreenData.ApplicationRegistration" },
                {"DevReqExtNotifyScreenData.DeviceInformation"       ,"ReqNotifyScreenData.DeviceInformation" },
                {"DevReqExtNotifyScreenData.Session"                 ,"ReqNotifyScreenData.Session" } ,
                {"DevReqExtNotifyScreenData.User"                    ,"ReqNotifyScreenData.User" } ,
                {"DevReqExtNotifyScreenData.Screen"                  ,"ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList"        ,"ReqNotifyScreenData.ControlValueList"}
                };

            SdkSetReq.ReqNotifyScreenData output = new SdkSetReq.ReqNotifyScreenData();
            // The flag is false here, where the output is the type named in the right column;
            // ToResMessage passes true when the output is the left-column type.
            new CopyValue().CopyTo(false, convertList, input, output);
            return output;

        }

        /// <summary>
        /// IF->P(Res)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SetRes.DevResExtNotifyScreenData ToResMessage(SdkSetRes.ResNotifyScreenData input)
        {
            // The response carries only Result, and no other member of either response type is
            // named.
            string[,] convertList = { { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" } 
                                    };

            SetRes.DevResExtNotifyScreenData output = new SetRes.DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, convertList, input, output);

            return output;

        }
    }
}
