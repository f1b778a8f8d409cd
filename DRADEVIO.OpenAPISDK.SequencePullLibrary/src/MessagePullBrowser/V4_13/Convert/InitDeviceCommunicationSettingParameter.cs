/*
 * Converts the SequencePull DeviceCommunicationSetting into the MessagePullBrowser 4.13
 * DeviceCommunicationSetting used for the InitDevice request. A table of property paths and both
 * objects go to CopyValue.CopyTo. Afterwards the SSL protocol type of the send and receive
 * settings is set by a separate enum cast.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// InitDevice メッセージ要求作成
        /// </summary>
        /// <remarks></remarks>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a path on the output type (column 0) with the path on the input type
            // (column 1); both types share one name, so each row repeats the same path.
            string[,] ar1 = new string[3, 2];
            ar1[0, 0] = "DeviceCommunicationSetting.SendSetting";
            ar1[0, 1] = "DeviceCommunicationSetting.SendSetting";
            ar1[1, 0] = "DeviceCommunicationSetting.ReceiveSetting";
            ar1[1, 1] = "DeviceCommunicationSetting.ReceiveSetting";
            ar1[2, 0] = "DeviceCommunicationSetting.FunctionVersionSetting";
            ar1[2, 1] = "DeviceCommunicationSetting.FunctionVersionSetting";

            var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ar1, input, output);
            // The cast keeps the numeric value, so both SslProtocolType enums must share
            // numbering; the write goes through output.SendSetting, so it relies on CopyTo having
            // set it whenever input.SendSetting is non-null.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
        #endregion
    }
}
