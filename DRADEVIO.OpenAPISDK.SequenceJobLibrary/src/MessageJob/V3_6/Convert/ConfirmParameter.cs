/*
 * Converts setting-confirmation requests and responses between the SDK interface types and the
 * message types, in both directions. Each conversion hands CopyValue a table of matching member
 * paths and a flag.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// 設定取得のデータ変換を提供します。
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>プライベートコンストラクター</summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// SDK-IFﾌﾞﾛﾝｽﾞを、ﾒｯｾｰｼﾞ仕様ﾌﾞﾛﾝｽﾞﾚﾍﾟｰﾄに変換します。
        /// </summary>
        /// <param name="input">ﾌﾞﾛﾝｽﾞ</param>
        /// <returns>ﾌﾞﾛﾝｽﾞ</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The first column names the message-side path and the second the SDK-side path. This
            // is the same layout as the response table below, even though here the data flows from
            // the SDK request into the message.
            string[,] copyTable = 
            {
                // AppReqExtConfirm
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirm.Item" },
            };

            AppReqExtConfirm result = new AppReqExtConfirm();
            // True is passed for this SDK-to-message direction; the response conversion, which
            // goes the other way, passes false.
            new CopyValue().CopyTo(true, copyTable, input, result);

            return result;
        }

        /// <summary>
        /// ﾒｯｾｰｼﾞ仕様ﾌﾞﾛﾝｽﾞﾚﾍﾟｰﾄを、SDK-IFﾌﾞﾛﾝｽﾞに変換します。
        /// </summary>
        /// <param name="input">ﾌﾞﾛﾝｽﾞ</param>
        /// <returns>ﾌﾞﾛﾝｽﾞ</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The response maps four paths, including the job log status and the log file data,
            // while the request maps two.
            string[,] copyTable = 
            {
                // AppResExtConfirm
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
                { "AppResExtConfirm.JobLogStatus", "ResConfirm.JobLogStatus" },
                { "AppResExtConfirm.LogFileInfo", "ResConfirm.LogFileInfo" },
            };

            ResConfirm result = new ResConfirm();
            new CopyValue().CopyTo(false, copyTable, input, result);

            return result;
        }
    }
}
