/*
 * Converts GetControlData messages in both directions by pairing property names in string tables
 * and handing them to CopyValue.CopyTo. ToReqSdkIF reads a DevReqExtGetControlData into a new
 * ReqGetControlData, passing false for its input-first table. ToResMessage reads a
 * ResGetControlData into a new DevResExtGetControlData, passing true for its output-first table.
 * No state is shared between the two methods.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// EventGetControlDataParameter
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetControlDataをReqGetControlDataに変換する
        /// </summary>
        /// <param name="input">DevReqExtGetControlData</param>
        /// <returns>ReqGetControlData</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows; ObtainCondition and Langcode follow the four header-like rows that most
            // request tables here start with.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User","ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
    };

            IF.ReqGetControlDataNS.ReqGetControlData result = new IF.ReqGetControlDataNS.ReqGetControlData();
            CopyValue copy = new CopyValue();
            // false matches the input-first table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResGetControlDataをDevResExtGetControlDataに変換する
        /// </summary>
        /// <param name="input">ResGetControlData</param>
        /// <returns>DevResExtGetControlData</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Output-first: the first column names the DevResExtGetControlData property that is
            // written, for example SelectionData from ResGetControlData.SelectionData.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            CopyValue copy = new CopyValue();
            // true matches the output-first table.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
