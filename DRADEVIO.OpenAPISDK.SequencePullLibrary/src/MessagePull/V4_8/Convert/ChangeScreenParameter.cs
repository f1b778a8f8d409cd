/*
 * Turns an SDK change-screen request into a message-pull 4.8 request. It passes a table of member
 * paths to CopyValue.CopyTo, which copies the three listed members from the SDK object into a new
 * message object. The class has no instance members and a private constructor, so it is used only
 * through its static method.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        ChangeScreenParameter()
        {
        }


        /// <summary>
        /// Convert SDK IF parameter to message PULL parameter convert table
        /// </summary>
        /// -----------------------------------------------------------------
        /// SDK IF parameter name                   message PULL parameter name
        /// 1                                       2
        /// -----------------------------------------------------------------
        /// AppReqExtChangeScreen                   ReqChangeScreen
        ///     ApplicationRegistration                 ApplicationRegistration
        ///     Screen                                  Screen
        ///     OptionalMessageInfo                     OptionalMessageInfo
        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message-pull member path in column 0 with the SDK member path in
            // column 1; only the members listed here are copied.
            string[, ] table;
            table = new string[,]
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output;
            // A new message object is created on every call, so separate conversions never share
            // output.
            output = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The true flag marks the message-pull type as the output, the same flag
            // ConfirmParameter uses for its request conversion.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
