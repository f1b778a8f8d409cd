/*
 * Converts NotifyScreenData messages in both directions between the device-side extended types and
 * the SDK interface types. Each method builds a two-column table that pairs a source member path
 * with a target member path. It then creates an empty target object, passes both to
 * CopyValue.CopyTo to fill the target in place, and returns it. The private constructor leaves the
 * two static methods as the only way to use the type.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    class EventNotifyScreenDataParameter
    {
        // コンストラクタ
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtNotifyScreenData型の値をSDKIF用ReqNotifyScreenData型の値に変換する
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換結果</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Each row holds the source member in column 0 and the target member in column 1. The
            // declared size of 6 rows must equal the number of initializer rows, or the code does
            // not compile.
            string[,] tablename = new string[6, 2]
	    {
                {"DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session","ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User","ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"}
	    };

            ReqNotifyScreenData output = new ReqNotifyScreenData();
            new CopyValue().CopyTo(false, tablename, input, output);

            return output;
        }


        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            string[,] tablename = new string[1, 2]
	    {
                {"DevResExtNotifyScreenData.Result","ResNotifyScreenData.Result"}
	    };

            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, tablename, input, output);

            return output;
        }
    }
}
