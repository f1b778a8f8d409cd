/*
 * Converts SetPrintLimitation messages between the device-side extended types and the SDK
 * interface types. ToReqSdkIF turns the device request into the SDK request through a five-row
 * member table. ToResMessage turns the SDK response into the device response through a one-row
 * table. Both hand a new target object to CopyValue.CopyTo and return it once it is filled.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    class EventSetPrintLimitationParameter
    {
        // コンストラクタ
        public EventSetPrintLimitationParameter()
        {
        }

        /// <summary>
        /// DevReqExtSetPrintLimitation型の値をSDKIF用ReqSetPrintLimitation型の値に変換する
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換結果</returns>
        public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            string[,] tablename = new string[5, 2]
	    {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration","ReqSetPrintLimitation.ApplicationRegistration"},
                {"DevReqExtSetPrintLimitation.DeviceInformation","ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session","ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User","ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation","ReqSetPrintLimitation.PrintLimitation"}
	    };

            ReqSetPrintLimitation output = new ReqSetPrintLimitation();
            // The request conversion passes false as the first CopyTo argument, while ToResMessage
            // passes true, so the two directions are copied under different CopyTo settings.
            new CopyValue().CopyTo(false, tablename, input, output);

            return output;
        }


        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            // Only Result is carried back to the device response.
            string[,] tablename = new string[1, 2]
	    {
                {"DevResExtSetPrintLimitation.Result","ResSetPrintLimitation.Result"}
	    };

            DevResExtSetPrintLimitation output = new DevResExtSetPrintLimitation();
            new CopyValue().CopyTo(true, tablename, input, output);

            return output;
        }
    }
}
