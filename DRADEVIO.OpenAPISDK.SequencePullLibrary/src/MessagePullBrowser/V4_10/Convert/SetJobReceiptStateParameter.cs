/*
 * Builds the message-layer request for setting the job receipt state from the sequence-layer
 * request. A three-row table pairs members, a fresh output object is created, and a CopyValue
 * instance copies the listed members across. The private constructor means the class is used only
 * through its static method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// summary
    /// SetJobReceiptStateを変換するクラス 
    /// summary
    class SetJobReceiptStateParameter
    {
        /// summary
        /// コンストラクタ
        /// summary
        private SetJobReceiptStateParameter()
        {
        }

        /// summary
        /// SetJobReceiptStateオブジェクトに値をコピー(リクエスト用) 
        /// summary
        /// param name="input"SequenceLibraryのSetJobReceiptStateオブジェクト/param 
        /// returnsMessageLibraryのSetJobReceiptStateオブジェクト/returns 
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The first column names a member of the output type and the second the matching
            // member of the input type, as the type prefixes show. A field to be carried over
            // needs a row here.
            string[,] convertCols = {
                                        { "AppReqExtSetJobReceiptState.ApplicationRegistration" , "ReqSetJobReceiptState.ApplicationRegistration"},
                                        { "AppReqExtSetJobReceiptState.Session" , "ReqSetJobReceiptState.Session"},
                                        { "AppReqExtSetJobReceiptState.StartKeyState" , "ReqSetJobReceiptState.StartKeyState"},
                                        };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            CopyValue copyclass = new CopyValue();
            copyclass.CopyTo(true, convertCols, input, output);

            // The copied object is returned as is, with no enum adjustments after the copy.
            return output;
        }

    }
}
