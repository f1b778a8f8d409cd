/*
 * Converts the get-data exchange. ToReqSdkIF fills a new ReqGetData from eight paths of a
 * DevReqExtGetData, including ControlValueList and ObtainCondition. ToResMessage fills a new
 * DevResExtGetData from the Result, Type and OptionalMessageData of a ResGetData. Both methods
 * rely on CopyValue.CopyTo, given a path table and a flag that is false toward the library types
 * and true toward the messages.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {

        }

        /// <summary>
        /// ReqGetData
        /// </summary>
        public static SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(
            DevReqExtGetData input)
        {
            // Each row keeps the property name and changes only the type prefix, for example
            // DevReqExtGetData.Screen to ReqGetData.Screen. The size 8 must match the row count or
            // compilation fails.
            string[,] strParam = new string[8, 2]
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
            };
            SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtGetData
        /// </summary>
        public static DevResExtGetData ToResMessage(
            ResGetData input)
        {
            // This table has three rows with the output type first, and the size 3 must grow with
            // any new row.
            string[,] strParam = new string[3, 2]
            {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
            };
            DevResExtGetData output = new DevResExtGetData();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
