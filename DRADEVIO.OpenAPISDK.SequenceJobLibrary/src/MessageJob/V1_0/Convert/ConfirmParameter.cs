/*
 * Converts between the SDK's confirm request and response types and the message library's
 * AppReqExtConfirm and AppResExtConfirm types. Each direction builds a table of member-name pairs,
 * creates an empty target object and hands input, output and table to CopyValue.CopyTo, which
 * fills the target. The class has only static members, and the private constructor keeps it from
 * being created.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// IF情報変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// メッセージリクエスト変換
        /// </summary>
        /// <param name="input">SDK_IF情報</param>
        /// <returns>Message_IF情報</returns>
        static public DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Each row pairs a message-side name with an SDK-side name; the first column always
            // names the message type, even here where the message type is the target.
            string[,] convertMap = new string[,]{
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirm.Item"},
            };
            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue cpy = new CopyValue();
            // true is passed for the request direction, while the response direction below passes
            // false with the same column layout.
            cpy.CopyTo(true, convertMap, input, output);

            return output;
        }

        /// <summary>
        /// メッセージレスポンス変換
        /// </summary>
        /// <param name="input">Message_IF情報</param>
        /// <returns>SDK_IF情報</returns>
        static public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Four members are carried back: the result, the item, the job log status and the log
            // file information.
            string[,] convertMap = new string[,]{
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"},
				{"AppResExtConfirm.JobLogStatus","ResConfirm.JobLogStatus"},
				{"AppResExtConfirm.LogFileInfo","ResConfirm.LogFileInfo"},
            };
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue cpy = new CopyValue();
            cpy.CopyTo(false, convertMap, input, output);

            // A new response object is returned on every call.
            return output;
        }
    }
}
