/*
 * Maps the Connect exchange between the two message models. ToReqSdkIF copies a DevReqExtConnect
 * into a ReqConnect using an input-first table with the flag false. ToResMessage copies a
 * ResConnect into a DevResExtConnect using an output-first table with the flag true. Neither
 * method keeps state; each one builds its own CopyValue.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventConnectParameter
    {
        /// <summary>
        /// EventConnectParameter
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// DevReqExtConnectをReqConnectに変換する
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>ReqConnect</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three rows only; no Session row appears, unlike most other request tables here.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
    };

            IF.ReqConnectNS.ReqConnect result = new IF.ReqConnectNS.ReqConnect();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResConnectをDevResExtConnectに変換する
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>DevResExtConnect</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            // Output-first: Result and Session are written onto DevResExtConnect from the
            // ResConnect properties of the same name.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue copy = new CopyValue();
            // true pairs with the output-first column order of the table above.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
