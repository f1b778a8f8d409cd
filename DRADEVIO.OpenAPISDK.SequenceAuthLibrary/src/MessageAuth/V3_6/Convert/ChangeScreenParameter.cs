/*
 * Turns an SDK screen-change request into the version 3.6 application request message by copying
 * three members through CopyValue.CopyTo. Conversion runs in one direction only.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 画面遷移要求情報変換　クラス
    /// (SDKIF→メッセージ変換で使用する場合)
    /// </summary>
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            string[,] CopyMap =
            {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen(); // Messageのクラス宣言

            // The flag is true because the target is a message object, as in the event response
            // converters.
            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }
    }
}
