/*
 * Converts connect messages between the MessagePullBrowser 4.1 library and the SequencePullLibrary
 * interface. ToReqSdkIF maps DevReqExtConnect to ReqConnect, and ToResMessage maps ResConnect to
 * DevResExtConnect. Both methods use one CopyValue.CopyTo call driven by a member table and keep
 * no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventConnectParameter
    {
        #region コンストラクタ
        public EventConnectParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three rows with the input type on the left. Unlike most request tables here, there
            // is no Session or User row.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();

            CopyValue val = new CopyValue();
            // false matches the input-first column order.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The response carries Result and Session, with the output type on the left.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect();

            CopyValue val = new CopyValue();
            // true matches this output-first table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
