/*
 * Converts StartJob messages between the device-side extended types and the SDK interface types.
 * In each direction it uses CopyValue.CopyTo with a table of paired member paths and a freshly
 * created target. The request side maps ten members, among them the print, print-object and custom
 * settings, the file name and theSignedForm. The response side maps three.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    class EventStartJobParameter
    {
        // コンストラクタ
        public EventStartJobParameter()
        {
        }

        /// <summary>
        /// DevReqExtStartJob型の値をSDKIF用ReqStartJob型の値に変換する
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換結果</returns>
        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // There are ten rows, one per member carried from the device request. The declared
            // size [10, 2] must match the initializer or compilation fails, so adding a member
            // means changing both the size and the rows.
            string[,] tablename = new string[10, 2]
	    {
                {"DevReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation","ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.DirectoryNode","ReqStartJob.DirectoryNode"},
                {"DevReqExtStartJob.Session","ReqStartJob.Session"},
                {"DevReqExtStartJob.User","ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.PrintObjectSetting","ReqStartJob.PrintObjectSetting"},
                {"DevReqExtStartJob.CustomSetting","ReqStartJob.CustomSetting"},
                {"DevReqExtStartJob.FileName","ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm","ReqStartJob.theSignedForm"}
	    };

            ReqStartJob output = new ReqStartJob();
            new CopyValue().CopyTo(false, tablename, input, output);

            return output;
        }


        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // PrintObjectSetting appears in both tables, so it travels to the SDK in the request
            // and back to the device in the response, alongside Result and Message.
            string[,] tablename = new string[3, 2]
	    {
                {"DevResExtStartJob.Result","ResStartJob.Result"},
                {"DevResExtStartJob.Message","ResStartJob.Message"},
                {"DevResExtStartJob.PrintObjectSetting","ResStartJob.PrintObjectSetting"}
	    };

            DevResExtStartJob output = new DevResExtStartJob();
            new CopyValue().CopyTo(true, tablename, input, output);

            return output;
        }
    }
}
