/*
 * Builds an AppReqExtSetJobReceiptState request from a sequence-layer ReqSetJobReceiptState. A
 * name-pair table is passed to CopyValue.CopyTo, which copies the application registration,
 * session and start-key state onto a new request object. No other members are set.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS;
using SDKSequencePullLibrary = DRADEVIO.OpenAPISDK.SequencePullLibrary;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    /// <summary>
    /// SDKSequencePullLibrary.ReqSetJobReceiptState→SDKMessageLibariry AppReqExtSetJobReceiptStateへの変換を提供します。 
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so the class is used only through its
        /// static ToReqMessage.
        /// </summary>
        private SetJobReceiptStateParameter()
        { }

        /// <summary>
        /// SDKSequencePullLibrary.ReqSetJobReceiptState→SDKMessageLibariry AppReqExtSetJobReceiptStateパラメータへの変換を実行します。 
        /// </summary>
        ///<param name="input">メソッドの入力情報</param>
        public static AppReqExtSetJobReceiptState ToReqMessage(SDKSequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {

            // The first column names the member on AppReqExtSetJobReceiptState and the second
            // names the matching member on ReqSetJobReceiptState; a member missing from this table
            // is not carried over.
            string[,] list = new string[,] 
            { 
                //Base
                { "AppReqExtSetJobReceiptState.ApplicationRegistration","ReqSetJobReceiptState.ApplicationRegistration"},
                { "AppReqExtSetJobReceiptState.Session","ReqSetJobReceiptState.Session"},
				{ "AppReqExtSetJobReceiptState.StartKeyState","ReqSetJobReceiptState.StartKeyState"}
                };


            //基本クラス要素の変換
            AppReqExtSetJobReceiptState dest = new AppReqExtSetJobReceiptState();
            (new CopyValue()).CopyTo(true, list, input, dest);
            return dest;
        }
    }

}
