/*
 * Converts SDK-side request objects into MessagePull 4.13 request messages, and one message-side
 * response back into the SDK form. Each conversion builds a two-column table of member paths,
 * creates an empty target object, and hands the table, the source and the target to a new
 * CopyValue instance through CopyTo, which fills the target. The left column always names the
 * message-side member and the right column the SDK-side member, whichever way the copy runs. The
 * boolean passed to CopyTo is true for both request conversions and false for the response
 * conversion. No state is kept between calls.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    /// <summary>
    /// The only constructor is private, so this class is used solely through its static method.
    /// </summary>
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter() { }

        /// <summary>
        /// ReqChangeScreenをMessagePull用の要求メッセージに変換する。
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static MessagePull4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Left entries name members of the message type and right entries name members of the
            // SDK type. The response table in ConfirmParameter keeps this same column order even
            // though its data flows from message to SDK.
            string[,] keyPair = new string[,]{
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
		        {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}, 
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            MessagePull4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessagePull4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(
                true,
                keyPair,
                (object)input,
                (object)output);

            return output;
        }
    }

    internal class ConfirmParameter
    {
        public ConfirmParameter() { }

        /// <summary>
        /// ReqConfirmをMessagePull用の要求メッセージに変換する。
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static MessagePull4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] keyPair = new string[,]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}, 
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            MessagePull4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessagePull4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(
                true,
                keyPair,
                (object)input,
                (object)output);

            return output;
        }

        /// <summary>
        /// AppResExtConfirmをResConfirmに変換する。
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessagePull4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] keyPair = new string[,]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue copyValue = new CopyValue();

            // The flag is false here and true in both request conversions, while all three tables
            // keep the same column order. Keep that pairing when adding a conversion in either
            // direction.
            copyValue.CopyTo(
                false,
                keyPair,
                (object)input,
                (object)output);

            return output;
        }
    }

    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        /// <summary>
        /// Holds the same two names that form one row of the keyPair tables, as a named pair.
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
