/*
 * Converts message objects between two parallel model libraries, one whose type names carry the
 * MessagePullBrowser3_6Library segment and one whose names carry SequencePullLibrary, by building
 * an object of the counterpart type and copying values into it through reflection. CopyTo walks a
 * two-column table of dotted property paths, reads each source value, hands it to AToB and writes
 * the result into the output object along the other path. AToB copies recursively: arrays are
 * split into elements and rebuilt as typed arrays, System types are passed through, and other
 * objects get a fresh counterpart whose same-named public properties are filled one by one. The
 * counterpart type name comes from ConvertFullName, which swaps the library segment and looks up
 * the namespace segment in m_NameSpaceKeyList. That list is filled once by the constructor and
 * only read afterwards, so new key pairs belong in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{

    /// <summary>
    /// 値渡しクラスです。
    /// </summary>
    // =========================================================================
    // ■機能概要：  値渡しクラスです。
    // =========================================================================
    internal class CopyValue
    {
        /// <summary>
        /// モデル間共通ライブラリヘッダ名
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePullBrowser3_6Library";

        /// <summary>
        /// ブラウザ画面連携SDKヘッダ名
        /// </summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";

        /// <summary>
        /// 各ネームスペースのキーリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();


        /// <summary>
        /// CopyValueクラスの初期化処理を行います。
        /// </summary>
        public CopyValue()
        {
            //外部アプリフラグ：設定命令(ユーザーログアウト指示)
            AddAppReqNameSpaceKey("UserLogout");

            //外部アプリフラグ：設定命令(処理実行確認)
            AddAppReqNameSpaceKey("Confirm");

            //外部アプリフラグ：設定命令(認証通知)
            AddAppReqNameSpaceKey("NotifyAuthenticate");

            //外部アプリフラグ：設定命令(画面遷移命令)
            AddAppReqNameSpaceKey("ChangeScreen");

            //外部アプリフラグ：設定命令(認証情報変更指示)
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");

            //外部アプリフラグ：設定命令(利用者プロパティ削除要求)
            AddAppReqNameSpaceKey("ClearUserProperties");

            //外部アプリフラグ：設定命令(設定変更要求)
            AddAppReqNameSpaceKey("SetDeviceSetting");

            //外部アプリフラグ：設定命令(設定取得要求)
            AddAppReqNameSpaceKey("GetDeviceSetting");

            //外部アプリフラグ：設定命令(再起動要求)
            AddAppReqNameSpaceKey("Reboot");

            //外部アプリフラグ：設定命令(アカウント集計設定変更要求)
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");

            //外部アプリフラグ：設定命令(アカウント集計設定取得要求)
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");

            //外部アプリフラグ：設定命令(集計結果設定変更要求)
            AddAppReqNameSpaceKey("SetAccountMap");

            //外部アプリフラグ：設定命令(集計結果取得要求)
            AddAppReqNameSpaceKey("GetAccountMap");

            //外部アプリフラグ：設定命令(画面遷移命令)
            AddAppReqNameSpaceKey("ChangeScreen");

            //外部アプリフラグ：設定命令(画面クローズ通知)
            AddAppReqNameSpaceKey("CloseApplication");

            //外部アプリフラグ：設定命令(SetJobReceiptState)
            AddAppReqNameSpaceKey("SetJobReceiptState");

            //WSDK_API00098:外部アプリログイン要求
            AddDevReqNameSpaceKey("Authenticate");

            //WSDK_API11007:外部アプリフラグ制御データ取得要求
            AddDevReqNameSpaceKey("GetControlData");

            //WSDK_API11008:外部アプリフラグアプリケーションパラメーター取得要求
            AddDevReqNameSpaceKey("GetApplicationConfiguration");

            //WSDK_API11009:外部アプリフラグデータ取得要求
            AddDevReqNameSpaceKey("GetData");

            //WSDK_API11010:外部アプリフラグ画面構成取得要求
            AddDevReqNameSpaceKey("GetScreen");

            //WSDK_API11011:外部アプリフラグ確認実行要求
            AddDevReqNameSpaceKey("ConfirmSetting");

            //WSDK_API11012:外部アプリフラグ処理要求実行要求
            AddDevReqNameSpaceKey("StartJob");

            //WSDK_API11013:外部アプリフラグ印刷制限特例設定要求
            AddDevReqNameSpaceKey("SetPrintLimitation");

            //WSDK_API11014:外部アプリフラグオブジェクト削除要求
            AddDevReqNameSpaceKey("DeleteObject");

            //WSDK_API11015:外部アプリフラグ外部アプリケーション実行認可判定要求
            AddDevReqNameSpaceKey("ConfirmConnect");

            //WSDK_API11190:外部アプリフラグ機能制限状況取得要求
            AddDevReqNameSpaceKey("GetFunctionLimitation");

            //WSDK_API11191:外部アプリフラグカウンターチケット取得要求
            AddDevReqNameSpaceKey("GetCounterTicket");

            //WSDK_API11192:外部アプリフラグカウンターチケット返却要求
            AddDevReqNameSpaceKey("ReturnCounterTicket");

            //WSDK_API11193:外部アプリフラグカウンター通知要求
            AddDevReqNameSpaceKey("NotifyCounter");

            //WSDK_API11145:外部アプリケーション起動通知要求
            AddDevReqNameSpaceKey("Connect");

            //WSDK_API11146:外部アプリケーション設定要求
            AddDevReqNameSpaceKey("SetDefaultApplication");

            //WSDK_API00103:利用者情報取得要求
            AddDevReqNameSpaceKey("GetUserConfiguration");

            //WSDK_API00127:マイパネル登録要求
            AddDevReqNameSpaceKey("SetMyPanelInfo");

            //WSDK_API11148:外部アプリケーション認証要求
            AddDevReqNameSpaceKey("NotifyLogout");

            //WSDK_API11185:利用者アカウント集計結果取得要求
            AddDevReqNameSpaceKey("GetAccountMap");

            //WSDK_API00126: 画面遷移要求
            AddDevReqNameSpaceKey("CloseScreen");

            //WSDK_API11012:外部アプリフラグフラグ処理要求実行通知要求
            AddDevReqNameSpaceKey("ConfirmStartJob");

            //外部アプリフラグ：設定命令(カスタムデータ通知)
            AddDevReqNameSpaceKey("NotifyCustomData");


            //外部アプリフラグ：設定命令(外部アプリケーション終了要求)
            AddDevRptNameSpaceKey("Disconnect");

            //WSDK_API11196:外部アプリフラグ処理情報更新通知要求
            AddDevRptNameSpaceKey("JobStatus");

            //画面の遷移を通知するイベント
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //印刷処理実行
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));

            //装置情報取得
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

        }

        /// <summary>
        /// 完全名に指定のファイルの指定バージョンが存在する場合は、共通ヘッダ名を付与します。また入力値が共通ヘッダ名の場合、ブラウザ画面連携SDKヘッダ名に変換します。
        /// また、指定のネームスペースを別のネームスペースに変換します。
        /// </summary>
        /// <param name="s">変換前完全名</param>
        /// <returns>変換後完全名</returns>
        // =========================================================================
        // 機能概要：  完全名に指定のファイルの指定バージョンが存在する場合は、共通ヘッダ名を付与します。また入力値が共通ヘッダ名の場合、ブラウザ画面連携SDKヘッダ名に変換します。
        ///            また、指定のネームスペースを別のネームスペースに変換します。
        /// -------------------------------------------------------------------------
        /// 引　数： string s               完全名
        /// -------------------------------------------------------------------------
        /// 戻り値： string                 変換後完全名
        ///-------------------------------------------------------------------------
        /// 機能説明：  完全名に指定のファイルの指定バージョンが存在する場合は、共通ヘッダ名を付与します。また入力値が共通ヘッダ名の場合、ブラウザ画面連携SDKヘッダ名に変換します。
        ///            また、指定のネームスペースを別のネームスペースに変換します。
        /// =========================================================================
        private string ConvertFullName(string s)
        {
            // Full names are split on '.', so segment 2 is the library header and segment 4 is the
            // message namespace.
            // "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton".
            string[] split = s.Split('.');

            // The header swap works in both directions, so one method turns a
            // MessagePullBrowser3_6Library name into its SequencePullLibrary counterpart and back.
            // A name with three or fewer segments, such as "System.Net.NetworkCredential", skips
            // both steps and comes back unchanged.
            if (3 < split.Length)
            {
                //型名が共通ヘッダと一致した場合
                if (split[2].Equals(MESSAGE_HEADER))
                {
                    // The else-if matters: with two separate ifs, a segment just set to
                    // SEQUENCE_HEADER would match the second test and be swapped straight back in
                    // the same call.
                    split[2] = SEQUENCE_HEADER;

                } //型名がブラウザ画面連携SDKヘッダと一致した場合
                else if (split[2].Equals(SEQUENCE_HEADER))
                {
                    // Reverse direction, reached when a SequencePullLibrary type name is
                    // converted, as InstanceObject does for names without the
                    // MessagePullBrowser3_6Library header.
                    split[2] = MESSAGE_HEADER;
                }
            }

            // Requiring more than five segments means index 4 is a namespace with at least a type
            // name after it; in a five-segment name index 4 is the type name itself and is left
            // alone.
            if (5 < split.Length)
            {
                //ネームスペースが一致した場合
                foreach (KeyPair tmp in m_NameSpaceKeyList)
                {
                    //型名と一致した場合
                    if (tmp.Key1.Equals(split[4]))
                    {
                        // A Key1 match is a short name, replaced by its prefixed partner from the
                        // constructor: "ReqGetDataNS" becomes "DevReqExtGetDataNS".
                        split[4] = tmp.Key2;
                        // Stopping at the first match makes registration order decide the result
                        // when a short name sits in several pairs: "ReqGetAccountMapNS" is
                        // registered under both the app and the device prefix, and the app pair,
                        // added earlier in the constructor, is the one used.
                        break;
                    }
                    else if (tmp.Key2.Equals(split[4]))
                    {
                        // A Key2 match runs the mapping backwards, for example
                        // "DevRptExtJobStatusNS" becomes "RptJobStatusNS".
                        split[4] = tmp.Key1;
                        // Without the break, a later pair could match the segment again after it
                        // has already been replaced, since each comparison reads the current
                        // split[4].
                        break;
                    }
                }
            }

            // Rejoining restores the dots between segments, so a name that matched nothing comes
            // back exactly as given.
            StringBuilder builder = new StringBuilder();
            // Split keeps empty entries, so a name such as "A..B" is rebuilt with the same empty
            // segment.
            for (int i = 0; i < split.Length; i++)
            {
                // The separator goes before every segment but the first, so "A.B.C" gains no
                // leading or trailing dot; a name without any dot is a single segment and returns
                // as is.
                if (i != 0) builder.Append(".");
                builder.Append(split[i]);
            }

            // InstanceObject passes this result to Create as the counterpart type name.
            return builder.ToString();
        }

        /// <summary>
        /// 外部アプリ向けネームスペースキーを登録します。
        /// </summary>
        /// <param name="name" ネームスペースの共通部分の（処理名）></param>
        // =========================================================================
        // 機能概要：  外部アプリ向けネームスペースキーを登録します。
        // -------------------------------------------------------------------------
        // 引　数： String name             ネームスペースの共通部分の（処理名）
        // -------------------------------------------------------------------------
        // 戻り値： なし
        //-------------------------------------------------------------------------
        // 機能説明：  外部アプリ向けネームスペースキーを登録します。
        // =========================================================================
        private void AddAppReqNameSpaceKey(String name)
        {
            // Each app-side name registers a request pair and a response pair;
            // AddAppReqNameSpaceKey("Reboot") adds "ReqRebootNS" with "AppReqExtRebootNS" here.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            // Response pair for the same name, "ResRebootNS" with "AppResExtRebootNS", so both
            // directions of one operation share the short name.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// 装置向けネームスペースキーを登録します。
        /// </summary>
        /// <param name="name" ネームスペースの共通部分の（処理名）></param>
        // =========================================================================
        // 機能概要：  装置向けネームスペースキーを登録します。
        // -------------------------------------------------------------------------
        // 引　数： String name             ネームスペースの共通部分の（処理名）
        // -------------------------------------------------------------------------
        // 戻り値： なし
        //-------------------------------------------------------------------------
        // 機能説明：  装置向けネームスペースキーを登録します。
        // =========================================================================
        private void AddDevReqNameSpaceKey(String name)
        {
            // Same shape with the device prefix: "GetData" gives "ReqGetDataNS" with
            // "DevReqExtGetDataNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            // Response pair; "GetData" gives "ResGetDataNS" with "DevResExtGetDataNS", the entry
            // that maps the namespace of device GetData responses.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// 通知受付用装置向けネームスペースキーを登録します。
        /// </summary>
        /// <param name="name" ネームスペースの共通部分の（処理名）></param>
        // =========================================================================
        // 機能概要：  通知受付用装置向けネームスペースキーを登録します。
        // -------------------------------------------------------------------------
        // 引　数： String name             ネームスペースの共通部分の（処理名）
        // -------------------------------------------------------------------------
        // 戻り値： なし
        //-------------------------------------------------------------------------
        // 機能説明：  通知受付用装置向けネームスペースキーを登録します。
        // =========================================================================
        private void AddDevRptNameSpaceKey(String name)
        {
            // Report names get one pair and no response pair: "JobStatus" yields only
            // "RptJobStatusNS" with "DevRptExtJobStatusNS".
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 配列を表すオブジェクトを作成します
        /// </summary>
        /// <param name="ar">可変長配列クラス</param>
        /// <returns>配列を表すオブジェクト</returns>
        // =========================================================================
        // 機能概要：  配列を表すオブジェクトを作成します
        // -------------------------------------------------------------------------
        // 引　数： ArrayList ar           可変長配列クラス
        // -------------------------------------------------------------------------
        // 戻り値： object                 配列を表すオブジェクト
        //-------------------------------------------------------------------------
        // 機能説明：  配列を表すオブジェクトを作成します
        // =========================================================================
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB treats as a failed array copy.
            if (ar == null) return null;

            // An empty list falls through to the final return null, so an empty source array is
            // not rebuilt as an empty array and AToB reports the copy as failed.
            if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry, because null entries,
                // left where elements failed to copy, carry no type.
                object obj = null;
                // Scans from index 0, so for [null, x, y] the type of x decides the array type.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        // Only this one element's type is inspected; the others are not checked
                        // before the casts below.
                        obj = ar[i];
                        break;
                    }
                }
                // A list holding only nulls has no type to build an array from and yields null.
                if (obj == null) return null;
                // Matching uses the full type name string. Each entry is cast to the first
                // non-null element's type, so a list mixing types throws InvalidCastException at
                // the first mismatch; null entries pass the cast and stay null. An element type
                // with no case leaves the switch and the method returns null, so every element
                // type that can appear in a converted array needs its own case.
                switch (obj.GetType().FullName)
                {
                    // A string list becomes string[] of the same length, so indexes line up with
                    // the source array.
                    case "System.String":
                        {
                            // One slot per list entry, nulls included.
                            string[] data = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                // A null entry casts to null and keeps its index.
                                data[i] = (string)ar[i];
                            }
                            // Returned as object; AToB stores it in objB and PropertyInfo.SetValue
                            // later assigns it to the counterpart property, which needs an array
                            // of the exact element type rather than object[].
                            return data;
                        }
                    // Each case below follows the same pattern: allocate an array of the exact
                    // element type with ar.Count slots and cast each entry into it. Two types
                    // named Selection exist here, in ControlNS and SelectionDataNS, and only their
                    // full names tell them apart, which is why the switch keys on FullName rather
                    // than Name.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequencePullLibrary.IF.Common.ControlNS.
                                Selection[] data = new SequencePullLibrary.IF.Common.ControlNS.
                                Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return data;
                        }
                    // LinkButton arrays, built the same way as the cases above.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequencePullLibrary.IF.Common.LinkButtonNS.
                                LinkButton[] data = new SequencePullLibrary.IF.Common.LinkButtonNS.
                                LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.LinkButtonNS.
                                    LinkButton)ar[i];
                            }
                            return data;
                        }
                    // The SelectionDataNS form of Selection; its simple name matches the ControlNS
                    // case above, but its full name does not.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequencePullLibrary.IF.Common.SelectionDataNS.
                                Selection[] data = new SequencePullLibrary.IF.Common.
                                SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.SelectionDataNS.
                                    Selection)ar[i];
                            }
                            return data;
                        }
                    // SequencePullLibrary form of StatusErrorInfo; the
                    // MessagePullBrowser3_6Library form has its own case further down.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequencePullLibrary.IF.StatusInfoNS.
                                StatusErrorInfo[] data = new SequencePullLibrary.IF.StatusInfoNS.
                                StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return data;
                        }
                    // ValueList arrays from ValueListListNS.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequencePullLibrary.IF.Common.ValueListListNS.
                                ValueList[] data = new SequencePullLibrary.IF.Common.
                                ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return data;
                        }
                    // Control arrays; this is a different type from the ControlNS Selection case
                    // even though both live in ControlNS.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            SequencePullLibrary.IF.Common.ControlNS.
                                Control[] data = new SequencePullLibrary.IF.Common.ControlNS.
                                Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return data;
                        }

                    // With both forms of StatusErrorInfo listed, arrays of this type can be
                    // rebuilt in either direction of conversion.
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessagePullBrowser3_6Library.IF.StatusInfoNS.
                                StatusErrorInfo[] data = new MessagePullBrowser3_6Library.
                                IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return data;
                        }
                    // SequencePullLibrary form of AuthenticationDevice; the next case is the
                    // MessagePullBrowser3_6Library form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequencePullLibrary.IF.Common.AuthenticationDeviceNS.
                                AuthenticationDevice[] data = new SequencePullLibrary.IF.Common.
                                AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.
                                    AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return data;
                        }
                    // Pairs with the case above so AuthenticationDevice arrays convert both ways.
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.
                                AuthenticationDevice[] data = new MessagePullBrowser3_6Library.
                                IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.
                                    Common.AuthenticationDeviceNS.
                                    AuthenticationDevice)ar[i];
                            }
                            return data;
                        }
                    // AuthenticationServerInformation arrays, SequencePullLibrary form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequencePullLibrary.IF.Common.AuthenticationInformationNS.
                                AuthenticationServerInformation[] data = new SequencePullLibrary.
                                IF.Common.AuthenticationInformationNS.
                                AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.
                                    AuthenticationInformationNS.
                                    AuthenticationServerInformation)ar[i];
                            }
                            return data;
                        }
                    // AuthenticationServerInformation arrays, MessagePullBrowser3_6Library form.
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS.
                                AuthenticationServerInformation[] data = new MessagePullBrowser3_6Library.
                                IF.Common.AuthenticationInformationNS.
                                AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.
                                    AuthenticationInformationNS.
                                    AuthenticationServerInformation)ar[i];
                            }
                            return data;
                        }
                    // From here the PrintFunctionInformationNS types come in pairs,
                    // SequencePullLibrary first and MessagePullBrowser3_6Library second.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] data =
                            new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] data = new MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return data;
                        }
                    // RawPortInfo arrays, SequencePullLibrary form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] data = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] data = new MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return data;
                        }
                    // Queue arrays, SequencePullLibrary form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] data = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] data = new MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return data;
                        }
                    // PrinterUri arrays, SequencePullLibrary form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] data = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] data = new MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return data;
                        }
                    // Operation arrays, SequencePullLibrary form.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] data = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] data = new MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return data;
                        }
                    // Three different PrintObject types follow, under ReqDeleteObjectNS,
                    // ReqStartJobNS and ResGetDataNS; each needs its own case since only the
                    // namespace differs.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] data = new SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] data = new SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                            }
                            return data;
                        }
                    // The ResGetDataNS form of PrintObject.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ResGetDataNS.PrintObject[] data = new SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                            }
                            return data;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            SequencePullLibrary.IF.Common.DirectoryNS.Directory[] data = new SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                            }
                            return data;
                        }
                    // MessageButton appears in both libraries under different namespaces,
                    // DevResExtGetDataNS here and ResGetDataNS in the next case, matching the
                    // namespace pair registered for "GetData".
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] data = new MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return data;
                        }
                    // SequencePullLibrary form of MessageButton.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SequencePullLibrary.IF.ResGetDataNS.MessageButton[] data = new SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                data[i] = (SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return data;
                        }
                }
            }
            // Reached for an empty list or an element type without a case.
            return null;
        }

        /// <summary>
        /// 指定オブジェクトでの指定のプロパティまでの値を取得したオブジェクトを返します。
        /// </summary>
        /// <param name="target">プロパティのパス</param>
        /// <param name="obj">指定オブジェクト</param>
        /// <returns>指定オブジェクトでの指定のプロパティまでの値を取得したオブジェクト</returns>
        // =========================================================================
        // 機能概要：  指定オブジェクトでの指定のプロパティまでの値を取得したオブジェクトを返します。
        // -------------------------------------------------------------------------
        // 引　数： string target          プロパティのパス
        //           object obj            指定オブジェクト
        // -------------------------------------------------------------------------
        // 戻り値： object                 指定オブジェクトでの指定のプロパティまでの値を取得したオブジェクト
        //-------------------------------------------------------------------------
        // 機能説明：  指定オブジェクトでの指定のプロパティまでの値を取得したオブジェクトを返します。
        // =========================================================================
        private object GetTargetObject(string target, object obj)
        {
            // aa keeps every object along the path; entry i is the value reached after i segments,
            // so aa[i - 1] is always the object whose property is read next.
            ArrayList aa = new ArrayList();
            // Segment 0 names the root's type and is never looked up as a property; for a path
            // "Root.A.B" the loop reads obj.A and then obj.A.B.
            string[] name = target.Split('.');

            // The root sits at index 0 so that the first property read uses aa[0].
            aa.Add(obj);

            // A path with a single segment never enters the loop and returns obj itself.
            // GetProperty looks at each value's runtime type, so a property declared only on a
            // derived class is still found.
            for (int i = 1; i < name.Length; i++)
            {
                //プロパティの取得
                System.Reflection.PropertyInfo pro = aa[i - 1].GetType().GetProperty(name[i]);
                // An absent property name ends the walk with null instead of an exception.
                if (pro == null)
                {
                    // CopyTo passes this null on to AToB, which returns false, so nothing is
                    // written for that row.
                    return null;
                }

                //値の取得
                object res = pro.GetValue(aa[i - 1], null);
                // A null value part way along the path gives the same null result as a missing
                // property; no intermediate object is created.
                if (res == null)
                {
                    return null;
                }

                //更新用リストに登録
                aa.Add(res);
            }

            // The last entry is the value at the end of the path.
            return aa[aa.Count - 1];
        }

        /// <summary>
        /// 指定の型のインスタンスを返します。
        /// </summary>
        /// <param name="typeName">型の名前</param>
        /// <returns>指定の型のインスタンス</returns>
        // =========================================================================
        // 機能概要：  指定の型のインスタンスを返します。
        // -------------------------------------------------------------------------
        // 引　数： string typeName        型の名前
        // -------------------------------------------------------------------------
        // 戻り値： object                 指定の型のインスタンス
        //-------------------------------------------------------------------------
        // 機能説明：  指定の型のインスタンスを返します。
        // =========================================================================
        private object InstanceObject(string typeName)
        {
            // A string gets an empty placeholder; AToB later replaces it with the source string
            // itself once it sees the System prefix.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential is created directly rather than through either Instance
                // factory; AToB then hands back the source credential itself, as it does for every
                // System type.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library"))
            {
                // A name containing the MessagePullBrowser3_6Library header is converted to its
                // SequencePullLibrary counterpart before creation, so the new object belongs to
                // the other library; the Instance type resolved in this scope performs the
                // creation.
                Instance instance = new Instance();
                // Create gets the converted name, e.g. a ...DevResExtGetDataNS.MessageButton
                // source leads to a request for the ResGetDataNS.MessageButton type.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the MessagePullBrowser3_6Library factory after
                // conversion.
                MessagePullBrowser3_6Library.Instance instance =
                    new MessagePullBrowser3_6Library.Instance();
                // A SequencePullLibrary name arrives with its header swapped to
                // MessagePullBrowser3_6Library, while a short name such as "System.Int32" reaches
                // Create unchanged because ConvertFullName only touches names with more than three
                // segments.
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列を指定の単位に分割し、配列で返します。
        /// </summary>
        /// <param name="obj">分割対象</param>
        /// <returns>分割結果</returns>
        // =========================================================================
        // 機能概要：  配列を指定の単位に分割し、配列で返します。
        // -------------------------------------------------------------------------
        // 引　数： object obj             分割対象
        // -------------------------------------------------------------------------
        // 戻り値： object[]               分割結果
        //-------------------------------------------------------------------------
        // 機能説明：  配列を指定の単位に分割し、配列で返します。
        // =========================================================================
        private object[] SeparateObject(object obj)
        {
            // A null input yields null; AToB only calls this with a non-null array.
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) from throwing ArgumentOutOfRangeException on
            // a full name shorter than seven characters.
            if (7 < obj.GetType().FullName.Length)
            {
                //System型の時は分割する
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Arrays of System types are cast straight to object[]; for reference element
                    // types such as string[] (full name "System.String[]") array covariance lets
                    // the cast succeed, and the same array object is returned rather than a copy.
                    return (object[])obj;
                }
            }

            // Library arrays are split by a factory chosen with the same rule InstanceObject uses:
            // a full name containing the MessagePullBrowser3_6Library header goes to the Instance
            // type resolved in this scope.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library"))
            {
                Instance instance = new Instance();
                // The elements returned here are fed one by one back into AToB.
                return instance.Separate(obj);
            }
            else
            {
                // Any other array, including SequencePullLibrary arrays, goes to the
                // MessagePullBrowser3_6Library factory.
                MessagePullBrowser3_6Library.Instance instance = 
                    new MessagePullBrowser3_6Library.Instance();
                // AToB iterates this result directly, so it needs to be a non-null array.
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// 指定オブジェクトでの指定のプロパティに値を設定します。
        /// </summary>
        /// <param name="obj">指定オブジェクト</param>
        /// <param name="str">プロパティのパス</param>
        /// <param name="Value">設定する値</param>
        /// <returns>設定結果</returns>
        // =========================================================================
        // 機能概要：  指定オブジェクトでの指定のプロパティに値を設定します。
        // -------------------------------------------------------------------------
        // 引　数： object obj             指定オブジェクト
        //           string[] str          プロパティのパス
        //           object Value          設定する値
        // -------------------------------------------------------------------------
        // 戻り値： bool                   設定結果
        //-------------------------------------------------------------------------
        // 機能説明：  指定オブジェクトでの指定のプロパティに値を設定します。
        // =========================================================================
        private bool SetValue(object obj, string[] str, object Value)
        {
            // aa holds the objects along the path, as in GetTargetObject; its last entry is the
            // parent whose property gets written.
            ArrayList aa = new ArrayList();

            // 最初のオブジェクトを取得
            aa.Add(obj);

            // Declared outside the loop; each pass overwrites it with the property for segment i.
            System.Reflection.PropertyInfo pro = null;
            // Segment 0 names the root type and is skipped; for "Root.A.B" the loop reads obj.A
            // and then assigns Value to A's property B. A one-segment path writes nothing and
            // still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                //NULLが帰ってきたらエラー
                pro = aa[i - 1].GetType().GetProperty(str[i]);
                // The check also covers the last segment, so a missing target property stops the
                // method before anything is written.
                if (pro == null)
                {
                    // Nothing has been written at this point, because only the final segment is
                    // ever assigned.
                    return false;
                }

                // Only the last segment is written; earlier segments are read to reach its parent.
                // Because every earlier pass appended one entry, aa[aa.Count - 1] here is the same
                // object as aa[i - 1].
                if (i + 1 == str.Length)
                {
                    //値書き込み
                    pro.SetValue(aa[aa.Count - 1], Value, null);
                    // After the write i becomes str.Length, so continue simply ends the loop.
                    continue;
                }

                //値を取得
                object res = pro.GetValue(aa[i - 1], null);
                // A null intermediate object is not created on the way, so the parent objects
                // along the path must already exist in the target.
                if (res == null)
                {
                    // Returning false here leaves the target unchanged, for the same reason as
                    // above.
                    return false;
                }
                // The value becomes the parent for the next segment.
                aa.Add(res);
            }

            // Also returned for a one-segment path, in which no property was touched.
            return true;
        }

        /// <summary>
        /// ポイント間の信号変換を一括して行います。
        /// </summary>
        /// <param name="bTo">入信号変換出信号変換の判定</param>
        /// <param name="table">値渡しテーブル</param>
        /// <param name="input">入信号</param>
        /// <param name="output">出信号</param>
        // =========================================================================
        // 機能概要：  ポイント間の信号変換を一括して行います。
        // -------------------------------------------------------------------------
        // 引　数： bool bTo              入信号変換出信号変換の判定
        //           string[,] table       値渡しテーブル
        //           object input          入信号
        //           object output         出信号
        // -------------------------------------------------------------------------
        // 戻り値： なし
        //-------------------------------------------------------------------------
        // 機能説明：  ポイント間の信号変換を一括して行います。
        // =========================================================================
        public void CopyTo(bool bTo ,string[,] table, object input, object output)
        {
            // Both roots are needed because each table row is resolved against them by reflection.
            if (input == null)
            {
                // Thrown before any row is processed, so a failed call leaves output untouched.
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Both indexes start at 0 and exactly one of them is set to 1 below.
            int nInputRow = 0;
            int nOutputRow = 0;

            // With bTo true the input path is read from column 1 and the output path from column
            // 0; with false the columns swap, so one table serves both directions.
            if (bTo)
            {
                //入信号変換段
                nInputRow = 1;
            }
            else
            {
                //出信号変換段
                nOutputRow = 1;
            }
            // table.Length counts every cell, so dividing by 2 gives the row count of a two-column
            // table: a 3-by-2 table has Length 6 and the loop runs 3 times.
            for (int i = 0; i < table.Length / 2; i++)
            {
                //信号渡しテーブルを参照にインスタンスを取得
                object inObj = GetTargetObject(table[i, nInputRow], input);
                // The input value is looked up for every row, even rows skipped below; a null
                // lookup makes AToB return false, so a missing source leaves the output field as
                // it was.
                object outObj = null;

                // Only rows whose output path starts with the simple type name of output (Name,
                // not FullName) are applied, so one table can hold rows for several output types.
                // For a matching row the value at the output path is fetched, AToB builds the
                // converted value into outObj, and SetValue writes it back along the same path;
                // when AToB returns false the field keeps its old value. The input path's first
                // segment is not compared with input's type.
                if (output.GetType().Name == table[i, nOutputRow].Split('.')[0])
                {
                    //信号渡しテーブルを参照にインスタンスを取得
                    outObj = GetTargetObject(table[i, nOutputRow], output);

                    //AToB関数実行
                    if (AToB(inObj, ref outObj))
                    {
                        //値の設定
                        SetValue(output, table[i, nOutputRow].Split('.'), outObj);
                    }
                }
            }
        }

        /// <summary>
        /// 指定のオブジェクトに、指定のオブジェクトの名前とデータをコピーします。
        /// </summary>
        /// <param name="objA">コピー元オブジェクト</param>
        /// <param name="objB">コピー先オブジェクト</param>
        /// <returns>コピー結果</returns>
        // =========================================================================
        // 機能概要：  指定のオブジェクトに、指定のオブジェクトの名前とデータをコピーします。
        // -------------------------------------------------------------------------
        // 引　数： object objA             コピー元オブジェクト
        //           ref object objB       コピー先オブジェクト
        // -------------------------------------------------------------------------
        // 戻り値： bool                   コピー結果
        //-------------------------------------------------------------------------
        // 機能説明：  指定のオブジェクトに、指定のオブジェクトの名前とデータをコピーします。
        // =========================================================================
        public bool AToB(object objA, ref object objB)
        {
            //処理させるオブジェクトがnullでない場合
            if (objA != null)
            {
                // Arrays are handled element by element; IsArray is true for every array type,
                // including string[].
                if (objA.GetType().IsArray)
                {
                    //可変長配列を定義
                    ArrayList cArray = new ArrayList();

                    // SeparateObject yields the elements as object[]: System arrays directly,
                    // library arrays through the matching Instance factory.
                    object[] aArray = SeparateObject(objA);

                    // Each element goes through AToB on its own, so objects and arrays nested
                    // inside elements are converted recursively.
                    foreach (object aCell in aArray)
                    {
                        // bCell starts null and stays null when the element is null or fails; that
                        // null is still added at the same index, so a three-element source whose
                        // middle element fails becomes [b0, null, b2].
                        object bCell = null;

                        //AToBを実行して、コピーが行われた場合
                        if (AToB(aCell, ref bCell))
                        {
                            //要素を追加
                            cArray.Add(bCell);
                        }
                        else
                        {
                            //要素を追加
                            cArray.Add(null);
                        }
                    }

                    //配列に変換
                    objB = ToArrayObject(cArray);
                    // ToArrayObject returns null for an empty array, an all-null result or an
                    // element type without a case; the whole array copy then counts as failed, and
                    // objB has already been set to null.
                    if (objB == null) return false;

                    // objB now holds a typed array with the same length as the source.
                    return true;
                }
                else
                {
                    // objB is replaced by a fresh instance whose type name is the source's full
                    // name converted by ConvertFullName.
                    objB = InstanceObject(objA.GetType().FullName);
                    // No instance for that name means no copy.
                    if (objB == null) return false;

                    //オブジェクトの型がnullの場合
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    else if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Reached when both simple names match, which is how counterparts in the
                        // two libraries are recognised, since they differ in namespace but share
                        // the class name. The length guard keeps Substring from throwing on names
                        // shorter than seven characters.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // System types are not copied member by member.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // The target receives the source object itself, so it shares that
                                // reference; for a string or a boxed value this is the same value.
                                objB = objA;
                                // The placeholder made by InstanceObject is discarded here.
                                return true;
                            }
                        }

                        //プロパティの取得
                        System.Reflection.PropertyInfo[] pros = objA.GetType().GetProperties();
                        // GetProperties returns public properties only; each is matched by name on
                        // the counterpart type, and properties that exist on just one side are
                        // skipped.
                        foreach (System.Reflection.PropertyInfo proA in pros)
                        {
                            //名前が一致するプロパティを取得
                            System.Reflection.PropertyInfo proB = objB.GetType().GetProperty(proA.Name);

                            // The source value is converted recursively and written only when that
                            // conversion succeeds, so a null source property leaves the
                            // counterpart's freshly created default in place.
                            if (proB != null)
                            {
                                //値の取得
                                object val = proB.GetValue(objB, null);

                                //AToBを実行して、コピーが行われた場合
                                if (AToB(proA.GetValue(objA, null), ref val))
                                {
                                    //値の代入
                                    proB.SetValue(objB, val, null);
                                }
                            }
                        }
                    }
                    // Also reached when the simple names differ: no property is copied, and the
                    // new instance in objB is still reported as a successful copy.
                    return true;
                }
            }
            // A null source counts as a failed copy and objB is left as the caller passed it;
            // CopyTo and the array loop rely on this to skip missing values.
            return false;
        }
    }
}
