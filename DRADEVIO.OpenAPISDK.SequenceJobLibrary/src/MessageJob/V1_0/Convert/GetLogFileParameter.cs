/*
 * Converts between the SDK's log-file request and response types and the message library's
 * AppReqExtGetLogFile and AppResExtGetLogFile types. Each method builds a table of member-name
 * pairs, creates an empty target and passes input, output and table to CopyValue.CopyTo. Only the
 * static methods are used, and the private constructor prevents instances.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// IF情報変換クラス
    /// </summary>
    internal class GetLogFileParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetLogFileParameter()
        {
        }

        /// <summary>
        /// メッセージリクエスト変換
        /// </summary>
        /// <param name="input">SDK_IF情報</param>
        /// <returns>Message_IF情報</returns>
        static public DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile input)
        {
            // The first column names the message-side member and the second the SDK-side member;
            // the request carries the application registration and the output file path.
            string[,] convertMap = new string[,]{
                {"AppReqExtGetLogFile.ApplicationRegistration","ReqGetLogFile.ApplicationRegistration"},
                {"AppReqExtGetLogFile.OutputFilePath","ReqGetLogFile.OutputFilePath"},
            };
            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile output = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile();

            CopyValue cpy = new CopyValue();
            // The request direction passes true; ToResSdkIF passes false with the same column
            // layout.
            cpy.CopyTo(true, convertMap, input, output);

            return output;
        }

        /// <summary>
        /// メッセージレスポンス変換
        /// </summary>
        /// <param name="input">Message_IF情報</param>
        /// <returns>SDK_IF情報</returns>
        static public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile ToResSdkIF(DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile input)
        {
            // Member names are plain strings here, so renaming a member such as theSignedForm or
            // OutputFilePath on either type is not caught at compile time and requires editing
            // this table.
            string[,] convertMap = new string[,]{
                {"AppResExtGetLogFile.Result","ResGetLogFile.Result"},
				{"AppResExtGetLogFile.FileName","ResGetLogFile.FileName"},
				{"AppResExtGetLogFile.theSignedForm","ResGetLogFile.theSignedForm"},
				{"AppResExtGetLogFile.OutputFilePath","ResGetLogFile.OutputFilePath"},
            };
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile();

            CopyValue cpy = new CopyValue();
            cpy.CopyTo(false, convertMap, input, output);

            // A new response object is created for each call.
            return output;
        }
    }
}
