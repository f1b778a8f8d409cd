/*
 * Converts application-configuration messages. ToReqSdkIF copies named members of a
 * DevReqExtGetApplicationConfiguration into a new ReqGetApplicationConfiguration, and ToResMessage
 * copies members of a ResGetApplicationConfiguration into a new
 * DevResExtGetApplicationConfiguration. Each call creates its own map, output and CopyValue and
 * passes them to CopyTo together with a direction flag, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// GetApplicationConfiguration構造体の変更
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetApplicationConfigurationから外部API受け渡し用のReqGetApplicationConfigurationへ変換
        /// </summary>
        /// <param name="input">DevReqExtGetApplicationConfigurationへの指定</param>
        /// <returns>ReqGetApplicationConfigurationの指定</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four rows: ApplicationRegistration, DeviceInformation, Session and User. The names
            // are the same on both sides, with the input type named first.
            string[,] map = { 
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
                };
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// GetApplicationConfiguration構造体の変更（外部API用受け渡し用→XML適合型）
        /// </summary>
        /// <param name="input">変更元構造体(ResGetApplicationConfiguration)</param>
        /// <returns>変更後構造体(DevResExtGetApplicationConfiguration)</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Result and PrintSetting are the only members paired. The output type,
            // DevResExtGetApplicationConfiguration, is named in the first column, and the input,
            // ResGetApplicationConfiguration, in the second.
            string[,] map = { 
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                { "DevResExtGetApplicationConfiguration.PrintSetting", "ResGetApplicationConfiguration.PrintSetting"}
                };
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            // true accompanies this layout, where the source of the copy is the second column. The
            // request method passes false for its input-first layout.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
