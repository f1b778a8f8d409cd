/*
 * Converts a ReqCreateLogFile into the MessageJob 3.5 AppReqExtCreateLogFile request by handing a
 * path table to CopyValue.CopyTo. The private constructor leaves the static ToReqMessage as the
 * only way to use the class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /*
     * <summary>
     * CreateLogFileの型変換用クラス。
     * </summary>
     */
    internal class CreateLogFileParameter
    {
        /// <summary>
        /// 引数なしコンストラクタは禁止
        /// </summary>
        private CreateLogFileParameter()
        {
        }

        #region メインルーチン
        /// <summary>
        /// ReqMessage変換用メインルーチン
        /// <para>コピー用ツリー）[ReqCreateLogFile] -> [AppReqExtCreateLogFile]</para>
        /// </summary>
        /// <param name="input">Req変換前のインスタンス</param>
        /// <returns>Req変換後のインスタンスを返却</returns>
        public static MessageJob3_5Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile ToReqMessage(ReqCreateLogFile input)
        {
            // Each row pairs a path under the result type with a path under the input type.
            // ApplicationRegistration is the only member named in this table.
            string[,] treeSend = new string[1, 2]
            {
                { "AppReqExtCreateLogFile.ApplicationRegistration", "ReqCreateLogFile.ApplicationRegistration" }
            };
            // A new request object is created, filled and returned on every call, so callers never
            // share one instance.
            MessageJob3_5Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile retSend = new MessageJob3_5Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, treeSend, input, retSend);
            return retSend;
        }
        #endregion
    }
}
