/*
 * Converts a common ReqChangeScreen into the MessageAuthBrowser 3.6 AppReqExtChangeScreen, the one
 * conversion in this set whose type is App-prefixed. It creates an empty target and lets
 * CopyValue.CopyTo fill it from a four-row table of "Type.Field" name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    // ChangeScreenパラメータ変換クラス
    // 共通→V3.6クラス
    internal class ChangeScreenParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private ChangeScreenParameter() {}

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] reqInfoTable = new string[4, 2]{ {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                                                           {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                                                           {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                                                                           {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                                                                          };

        /// <summary>
        /// [共通用]変換前 → 変換後　Request
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通請求情報</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = reqInfoTable;
            // A new target is made on every call, so the returned object is never shared between
            // callers.
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            CopyValue copy = new CopyValue();
            // true is passed. The table lists AppReqExtChangeScreen first and the input
            // ReqChangeScreen second, the same layout the Dev-side converters use for their
            // common-to-library direction. ApplicationRegistration, Screen, URL and
            // OptionalMessageInfo are the only names given.
            copy.CopyTo(true, fieldNameTable, input, output);
            return output;
        }
    }
}
