/*
 * Converts DeleteObject messages in both directions through CopyValue.CopyTo, driven by string
 * tables of matching "TypeName.Property" names. ToReqSdkIF fills a ReqDeleteObject from a
 * DevReqExtDeleteObject with the flag false. ToResMessage fills a DevResExtDeleteObject from a
 * ResDeleteObject with the flag true. The two methods are independent of each other and can be
 * called in any order.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventDeleteObjectParameter
    {
        /// <summary>
        /// EventDeleteObjectParameter
        /// </summary>
        public EventDeleteObjectParameter()
        {
        }

        /// <summary>
        /// DevReqExtDeleteObjectをReqDeleteObjectに変換する
        /// </summary>
        /// <param name="input">DevReqExtDeleteObject</param>
        /// <returns>ReqDeleteObject</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // Six rows; DirectoryNode and PrintObjectSetting are specific to this request, while
            // the other four rows recur in most request tables in this folder.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtDeleteObject.ApplicationRegistration","ReqDeleteObject.ApplicationRegistration"},
                {"DevReqExtDeleteObject.DeviceInformation","ReqDeleteObject.DeviceInformation"},
                {"DevReqExtDeleteObject.Session","ReqDeleteObject.Session"},
                {"DevReqExtDeleteObject.User","ReqDeleteObject.User"},
                {"DevReqExtDeleteObject.DirectoryNode","ReqDeleteObject.DirectoryNode"},
                {"DevReqExtDeleteObject.PrintObjectSetting","ReqDeleteObject.PrintObjectSetting"}
    };

            IF.ReqDeleteObjectNS.ReqDeleteObject result = new IF.ReqDeleteObjectNS.ReqDeleteObject();
            CopyValue copy = new CopyValue();
            // false matches the input-first table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResDeleteObjectをDevResExtDeleteObjectに変換する
        /// </summary>
        /// <param name="input">ResDeleteObject</param>
        /// <returns>DevResExtDeleteObject</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // A single output-first row, so Result is the only property named for the response.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtDeleteObject.Result","ResDeleteObject.Result"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
            CopyValue copy = new CopyValue();
            // true matches the output-first table, as in every response conversion here.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
