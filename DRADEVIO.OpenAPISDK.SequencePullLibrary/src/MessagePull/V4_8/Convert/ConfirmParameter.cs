/*
 * Converts Confirm data between SDK types and message-pull 4.8 types in both directions. Each
 * static method builds a table whose column 0 names a message-pull member and column 1 the
 * matching SDK member, then calls CopyValue.CopyTo on a newly created output. The boolean passed
 * to CopyTo tells the two directions apart: true when the message-pull request is the output,
 * false when the SDK response is. KeyPair is a small value type holding two strings.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }
        /// <summary>
        /// Convert SDK IF parameter to message PULL parameter convert table
        /// </summary>
        /// -----------------------------------------------------------------
        /// SDK IF parameter name                   message PULL parameter name
        /// 1                                       2
        /// -----------------------------------------------------------------
        /// AppReqExtConfirm                        ReqConfirm
        /// Session                                 Session
        /// ApplicationRegistration                 ApplicationRegistration
        /// Item                                    Item
        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] table;
            // Three rows map Session, ApplicationRegistration and Item from the SDK request onto
            // the message-pull request.
            table = new string[,]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output;
            output = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // True because the message-pull type is the output here; FunctionVersion is not in the
            // table, so the caller sets it on the returned object.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// Convert message PULL parameter to SDK IF parameter convert table
        /// </summary>
        /// -----------------------------------------------------------------
        /// message PULL parameter name             SDK IF parameter name
        /// 1                                       2
        /// -----------------------------------------------------------------
        /// AppResExtConfirm                        ResConfirm
        /// Result                                  Result
        /// Item                                    Item
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are mapped back; any other response members are left at their
            // defaults in the new SDK object.
            string[,] table;
            table = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output;
            output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            // False because the direction is reversed: the message-pull response is the input and
            // the SDK response is the output.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }

    /// <summary>
    /// Holds two strings set together by the constructor; being a struct, each assignment copies
    /// both fields.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
