/*
 * Converts Authenticate messages between the Dev-prefixed MessageAuthBrowser 3.5 library types and
 * the common SequenceAuthLibrary types. ToReqSdkIF turns a DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage turns a ResAuthenticate into a DevResExtAuthenticate. Neither
 * method copies fields itself. Each one builds an empty target and hands CopyValue.CopyTo a static
 * table of "Type.Field" name pairs plus a flag. Both tables list the Dev-side name in the first
 * column and the common name in the second, whichever way the data flows.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    // Authenticateパラメータ変換クラス
    // V3.5クラス→共通
    internal class EventAuthenticateParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private EventAuthenticateParameter() { }

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] reqInfoTable = new string[10, 2]{ {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                                                                            {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                                                                            {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                                                                            {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                                                                            {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                                                                            {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                                                                            {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                                                                            {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                                                                            {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                                                                            {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"}
                                                                          };

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] resInfoTable = new string[6,2] {{"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                                                                           {"DevResExtAuthenticate.AuthenticationState","ResAuthenticate.AuthenticationState"},
                                                                           {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                                                                           {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                                                                           {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
                                                                           {"DevResExtAuthenticate.AnyParameterList","ResAuthenticate.AnyParameterList"}
                                                                          };

        /// <summary>
        /// [共通用]変換前 → 変換後 Request
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通請求情報</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = reqInfoTable;
            // The target is created new on each call, so no two callers share an output object,
            // and any field CopyTo does not set keeps what the ReqAuthenticate constructor gives
            // it.
            ReqAuthenticate output = new ReqAuthenticate();
            // A new CopyValue is made per call, so this class keeps no copier instance between
            // calls.
            CopyValue copy = new CopyValue();
            // The input matches the table's first column (DevReqExtAuthenticate), and false is
            // passed, while ToResMessage, whose input matches the second column, passes true. The
            // local fieldNameTable is only another reference to the static array. Its 10 rows are
            // the only field names handed over, so a field added to either type needs a row such
            // as {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"} before CopyTo is told
            // about it.
            copy.CopyTo(false, fieldNameTable, input, output);
            return output;
        }

        /// <summary>
        /// [共通用]変換前 → 変換後 Response
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通応答情報</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = resInfoTable;
            // The response target is built empty, as in ToReqSdkIF, and only the 6 rows of
            // resInfoTable are offered for filling it.
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            // The input ResAuthenticate matches the second column, so true is passed, the reverse
            // of ToReqSdkIF. The row layout stays the same, so "ResAuthenticate.Result" is still
            // the right-hand partner of "DevResExtAuthenticate.Result".
            copy.CopyTo(true, fieldNameTable, input, output);
            return output;
        }
    }
}
