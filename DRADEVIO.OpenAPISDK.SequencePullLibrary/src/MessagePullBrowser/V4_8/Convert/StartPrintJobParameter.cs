/*
 * Builds an AppReqExtStartJob request from a sequence-layer ReqStartPrintJob. A name-pair table
 * tells CopyValue.CopyTo to copy five members onto a new request object: application registration,
 * session, user, start-job type and print setting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtStartJobNS;
using SDKSequencePullLibrary = DRADEVIO.OpenAPISDK.SequencePullLibrary;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    /// <summary>
    /// SDKSequencePullLibrary.JobControl.StartPrintJob→SDKMessageLibariry StartPrintJobへの変換を提供します。 
    /// </summary>
    class StartPrintJobParameter
    {
        /// <summary>
        /// Being private, the constructor limits callers to the static ToReqMessage.
        /// </summary>
        private StartPrintJobParameter()
        { }

        /// <summary>
        /// SDKSequencePullLibrary.ReqStartPrintJob→SDKMessageLibariry StartPrintJobパラメータへの変換を実行します。 
        /// </summary>
        ///<param name="input">メソッドの入力情報</param>
        public static AppReqExtStartJob ToReqMessage(SDKSequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {

            // The first column is the AppReqExtStartJob member and the second is the
            // ReqStartPrintJob member it is filled from; a member left out of the table is not
            // copied.
            string[,] list = new string[,] 
            { 
                //Base
                { "AppReqExtStartJob.ApplicationRegistration","ReqStartPrintJob.ApplicationRegistration"},
                { "AppReqExtStartJob.Session","ReqStartPrintJob.Session"},
                { "AppReqExtStartJob.User","ReqStartPrintJob.User"},
                { "AppReqExtStartJob.StartJobType","ReqStartPrintJob.StartJobType"},
                { "AppReqExtStartJob.PrintSetting","ReqStartPrintJob.PrintSetting"}
                };


            //基本クラス要素の変換
            AppReqExtStartJob dest = new AppReqExtStartJob();
            (new CopyValue()).CopyTo(true, list, input, dest);
            return dest;
        }
    }

}
