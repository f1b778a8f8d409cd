/*
 * Maps GetData messages between the MessagePull 2.5 types and the SequencePullLibrary IF types,
 * and has the largest response table in this folder. ToReqSdkIF turns a DevReqExtGetData into a
 * ReqGetData from an eight-row input-first table, with the flag false. ToResMessage turns a
 * ResGetData into a DevResExtGetData from a thirteen-row output-first table, with the flag true.
 * Each call builds a new target object and a new CopyValue.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventGetDataParameter
    {
        /// <summary>
        /// EventGetDataParameter
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetDataをReqGetDataに変換する
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>ReqGetData</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows; Screen and ControlValueList sit alongside ObtainCondition and Langcode
            // in this request.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
    };

            IF.ReqGetDataNS.ReqGetData result = new IF.ReqGetDataNS.ReqGetData();
            CopyValue copy = new CopyValue();
            // false matches the input-first table above.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResGetDataをDevResExtGetDataに変換する
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>DevResExtGetData</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // Thirteen output-first rows, each writing the DevResExtGetData property named in the
            // first column from the same-named ResGetData property. For example, PollingEnd is
            // paired with PollingEnd and theSignedForm with theSignedForm. A ResGetData property
            // with no row here is never named to CopyTo.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.DirectoryList","ResGetData.DirectoryList"},
                {"DevResExtGetData.PrintObjectData","ResGetData.PrintObjectData"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.PollingEnd","ResGetData.PollingEnd"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.BitmapInfo","ResGetData.BitmapInfo"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"},
                {"DevResExtGetData.FileName","ResGetData.FileName"},
                {"DevResExtGetData.theSignedForm","ResGetData.theSignedForm"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.DevResExtGetData result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
            CopyValue copy = new CopyValue();
            // true matches the output-first order used by every response table here.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
