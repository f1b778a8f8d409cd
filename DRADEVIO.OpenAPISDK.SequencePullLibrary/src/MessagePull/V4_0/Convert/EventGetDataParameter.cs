/*
 * Converts get-data exchanges between the message pull interface and SequencePull types.
 * ToReqSdkIF copies eight request members, including Screen, ControlValueList and ObtainCondition,
 * into a ReqGetData. ToResMessage copies thirteen response members into a DevResExtGetData. Both
 * rely on a per-call name table and CopyValue.CopyTo, with the flag set by whether the first
 * column's type is the input or the output.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// Has no fields. Each conversion call builds everything it uses.
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// EventGetDataParameter
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqGetData SDK IF</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            ReqGetData output = new ReqGetData();

            // The table has eight rows. The first column names DevReqExtGetData, which is the
            // input here.
            string[,] convtbl =
            {
                { "DevReqExtGetData.ApplicationRegistration",   "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation",         "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session",                   "ReqGetData.Session" },
                { "DevReqExtGetData.User",                      "ReqGetData.User" },
                { "DevReqExtGetData.Screen",                    "ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList",          "ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition",           "ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode",                  "ReqGetData.Langcode" } 
            };
            // false is passed because the first column's type is the input.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }

        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtGetData</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            DevResExtGetData output = new DevResExtGetData();

            // The table has thirteen rows, covering Result and Type as well as the list, bitmap,
            // message, display, return-screen and file members. Each row uses the same member name
            // on both sides.
            string[,] convtbl =
            {
                { "DevResExtGetData.Result",                "ResGetData.Result" },
                { "DevResExtGetData.Type",                  "ResGetData.Type" },
                { "DevResExtGetData.DirectoryList",         "ResGetData.DirectoryList" },
                { "DevResExtGetData.PrintObjectData",       "ResGetData.PrintObjectData" },
                { "DevResExtGetData.Message",               "ResGetData.Message" },
                { "DevResExtGetData.PollingEnd",            "ResGetData.PollingEnd" },
                { "DevResExtGetData.ControlList",           "ResGetData.ControlList" },
                { "DevResExtGetData.BitmapInfo",            "ResGetData.BitmapInfo" },
                { "DevResExtGetData.OptionalMessageData",   "ResGetData.OptionalMessageData" },
                { "DevResExtGetData.DisplayControl",        "ResGetData.DisplayControl" },
                { "DevResExtGetData.ReturnScreen",          "ResGetData.ReturnScreen" },
                { "DevResExtGetData.FileName",              "ResGetData.FileName" },
                { "DevResExtGetData.theSignedForm",         "ResGetData.theSignedForm" }
            };
            // true is passed because DevResExtGetData, the output, is named in the first column.
            new CopyValue().CopyTo(true, convtbl, input, output);

            // No check of the result is made here. The output is returned as CopyTo left it.
            return output;
        }
    }
}
