using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    /// <summary>
    /// Convert job start parameter to StartJob message of V3.6<br/>
    /// ジョブ開始パラメータをV3.6のジョブ開始要求メッセージに変換するクラス
    /// </summary>
    class StartPrintJobParameter
    {
        /// <summary>
        /// Private constructor to prohibit instantiation<br/>
        /// インスタンス化を禁止するためのprivateコンストラクタ
        /// </summary>
        private StartPrintJobParameter()
        {
        }
  
        /// <summary>
        /// Convert job start parameter to StartJob message of V3.6<br/>
        /// ジョブ開始パラメータをV3.6のジョブ開始要求メッセージに変換するメソッド
        /// </summary>
        /// <param name="input">Common job setting parameter<br/>共通のジョブ開始パラメータ</param>
        /// <returns>V3.6 start job parameter<br/>V3.6のジョブ開始要求メッセージ</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartPrintJob input)
        {
            //Copy value to output from the input using mapping table.
            //マッピングテーブルを指定して、inputからoutputに値をコピー
            string[,] map = new string[,]{
						// V3.6		vs		SPL
						 { "AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
						 { "AppReqExtStartJob.Session", "ReqStartPrintJob.Session"},
						 { "AppReqExtStartJob.User", "ReqStartPrintJob.User"},
						 { "AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType"},
						 { "AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"},

					};
            
            // Each map row names the V3.6 target path first and the common source path second; a
            // field missing from the map is not copied and keeps its default in the outgoing
            // StartJob message.
            AppReqExtStartJob o = new AppReqExtStartJob();
            CopyValue cv = new CopyValue();
            // Copies by the path table above, so renaming a property on either message type also
            // needs the matching string in the map.
            cv.CopyTo(true, map, input, o);

            return o;
        }
    }
}
