/*
 * Converts NotifyCustomData messages between the two message models through CopyValue.CopyTo.
 * ToReqSdkIF fills a ReqNotifyCustomData from a DevReqExtNotifyCustomData using a five-row
 * input-first table and the flag false. ToResMessage fills a DevResExtNotifyCustomData from a
 * ResNotifyCustomData using a one-row output-first table and the flag true. Each call starts from
 * a new, empty target and its own CopyValue.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// EventNotifyCustomDataParameter
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtNotifyCustomDataをReqNotifyCustomDataに変換する
        /// </summary>
        /// <param name="input">DevReqExtNotifyCustomData</param>
        /// <returns>ReqNotifyCustomData</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // Five rows; CustomValue follows the four common rows for application registration,
            // device information, session and user.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtNotifyCustomData.ApplicationRegistration","ReqNotifyCustomData.ApplicationRegistration"},
                {"DevReqExtNotifyCustomData.DeviceInformation","ReqNotifyCustomData.DeviceInformation"},
                {"DevReqExtNotifyCustomData.Session","ReqNotifyCustomData.Session"},
                {"DevReqExtNotifyCustomData.User","ReqNotifyCustomData.User"},
                {"DevReqExtNotifyCustomData.CustomValue","ReqNotifyCustomData.CustomValue"}
    };

            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData result = new IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            CopyValue copy = new CopyValue();
            // false matches the input-first table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResNotifyCustomDataをDevResExtNotifyCustomDataに変換する
        /// </summary>
        /// <param name="input">ResNotifyCustomData</param>
        /// <returns>DevResExtNotifyCustomData</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // A single output-first row, so Result is the only response property named to CopyTo.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtNotifyCustomData.Result","ResNotifyCustomData.Result"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            CopyValue copy = new CopyValue();
            // true matches the output-first table, as in every ToResMessage in this folder.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
