/*
 * Copies values between objects of two parallel class libraries, SequenceAuthLibrary and
 * MessageAuthBrowser3_5Library, by matching full type names and property names through reflection.
 * CopyTo walks a two-column table of dotted property paths and reads each source value with
 * GetTargetObject. It passes that value to AToB, which builds a counterpart object, fills it
 * recursively, and hands it to SetValue to store on the output. AToB finds the counterpart type
 * with ConvertFullName, which swaps the library segment of a full type name and, using the
 * namespace pairs the constructor builds, the namespace segment. Arrays are split into elements,
 * converted one at a time and reassembled by ToArrayObject into a typed array of the target
 * library.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// SequenceAuthLibraryとMessageAuthBrowser Libraryとの間でオブジェクトのコピーを行う。
    /// </summary>
    internal class CopyValue
    {
        #region 定数宣言

        /// <summary>
        /// メッセージヘッダー
        /// </summary>
        private const string MESSAGE_HEADER = "MessageAuthBrowser3_5Library";

        /// <summary>
        /// シーケンスヘッダー
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        #endregion 定数宣言

        #region メンバ変数
        /// <summary>
        /// マッピングテーブル
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion メンバ変数

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            //MessageAuth側はAppReqExt～、AppResExt～、DevReqExt～、DevResExt～、DevRptExt～なので、Bind、Stubから呼ばれる順番で定義する。
            // APP REQ/RES
            AddAppReqNameSpaceKey("UserLogout"); // アプリケーションログアウト要求→ログアウト要求
            // The namespace pairs are built once here, in this order. Afterwards ConvertFullName
            // only reads them, taking the first pair that either side matches. The Sequence-side
            // names (Req…NS, Res…NS, Rpt…NS) do not say whether a message belongs to the App or
            // Dev group, so this list alone decides which Message-side namespace they become. App
            // names are added before Dev names, so a name registered in both groups would resolve
            // to the App form. This call adds ReqNotifyAuthenticateNS ↔
            // AppReqExtNotifyAuthenticateNS and ResNotifyAuthenticateNS ↔
            // AppResExtNotifyAuthenticateNS.
            AddAppReqNameSpaceKey("NotifyAuthenticate"); // アプリケーション認証終了通知→認証終了通知
            AddAppReqNameSpaceKey("ChangeScreen"); // アプリケーション画面遷移ポイント確定要求→遷移ポイント確定要求
            AddAppReqNameSpaceKey("Confirm");  //アプリケーション遷移ポイント確認要求→遷移ポイント確認要求
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");   //アプリケーション構成変更要求→構成変更要求
            AddAppReqNameSpaceKey("ClearUserProperties");   //ユーザー情報クリア要求→情報クリア要求
            AddAppReqNameSpaceKey("SetDeviceSetting");  //アプリケーション端末パラメーター設定要求→端末パラメーター設定要求
            AddAppReqNameSpaceKey("GetDeviceSetting");  //アプリケーション端末パラメーター取得要求→端末パラメーター取得要求
            AddAppReqNameSpaceKey("Reboot");    //アプリケーション再起動要求→再起動要求
            // Each App name produces one request pair and one response pair, so this call lets
            // both the Req and Res forms of SetAccountMapConfiguration convert.
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");    //アプリケーション原稿/受信FAXアカウントマッピング設定要求→原稿/受信FAXアカウントマッピング設定要求
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");    //アプリケーション原稿/受信FAXアカウントマッピング取得要求→原稿/受信FAXアカウントマッピング取得要求
            AddAppReqNameSpaceKey("ChangeScreen");  //アプリケーション画面遷移要求→遷移要求
            AddAppReqNameSpaceKey("CloseApplication");  //ログアウト実行要求→アプリケーション終了要求
            AddAppReqNameSpaceKey("SetJobReceiptState");    //ジョブ受付状態通知設定→ジョブ受付状態通知設定

            // DEV REQ/RES
            AddDevReqNameSpaceKey("Authenticate");
            // Device names go through AddDevReqNameSpaceKey, so their Message side starts with
            // DevReqExt or DevResExt instead of AppReqExt or AppResExt.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            // GetData yields ReqGetDataNS ↔ DevReqExtGetDataNS and ResGetDataNS ↔
            // DevResExtGetDataNS. This pair is what links the two MessageButton array cases in
            // ToArrayObject.
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            // NotifyCounter yields ReqNotifyCounterNS ↔ DevReqExtNotifyCounterNS. That namespace
            // holds the SpecialScanAddressCharge, Destination, FaxDocument and ScanDocumentCharge
            // types handled in ToArrayObject.
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");

            // DEV RPT
            AddDevRptNameSpaceKey("Disconnect");
            // Report names add one pair each and no response pair. For example, JobStatus gives
            // RptJobStatusNS ↔ DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Nameスペース以外の場所で、MessageとSequenceが違うものは直接指定する。
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));    // 端末情報取得応答
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// クラスのフルネームを。MessageAuthBrowser Libraryのクラスのフルネーム変換する。
        /// </summary>
        /// <param name="s">変換 "DRADEVIO.OpenAPISDK.MessageAuthLibrary.DevResExtDisconnectNS.StaffAuthenticationInfo[]"
        /// または "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.NormalFax"</param>
        /// <returns>変換後フルネーム "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DevResDisconnect.StaffAuthenticationInfo[]"
        /// または "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.DeviceInfoNS.NormalFax"</returns>
        private string ConvertFullName(string s)
        {
            // Splitting on '.' leaves any "[]" suffix on the last word, so an array type name
            // converts the same way as its element name. In names shaped like
            // "DRADEVIO.OpenAPISDK.<library>.IF.<namespace>.<type>", word[2] is the library
            // segment and word[4] is the namespace segment.
            String[] word = s.Split('.');
            // The library segment is examined only when at least four words exist. Names outside
            // both libraries pass through: "System.String" has two words, and other names fail
            // both header comparisons.
            if (word.Length > 3)
            {
                // The headers swap in both directions, so the same method converts Message names
                // to Sequence names and back. Any other third word is left as it is.
                if (word[2].Equals(MESSAGE_HEADER))
                {
                    word[2] = SEQUENCE_HEADER;
                }
                else if (word[2].Equals(SEQUENCE_HEADER))
                {
                    word[2] = MESSAGE_HEADER;
                }
            }
            // Word 4 is the namespace segment. It is only looked up when at least one type-name
            // word follows it, as in
            // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.MessageButton" (six words).
            if (word.Length > 5)
            {
                // Pairs are tested in insertion order, and the comparisons are exact and
                // case-sensitive. For example, "AppResExtGetDeviceInfoNS" in
                // "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppResExtGetDeviceInfoNS.T"
                // matches Key2 of the pair added directly in the constructor, giving
                // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.T". A segment such as
                // "Common" matches nothing, so shared types in IF.Common differ only in the
                // library segment.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // Key1 holds the Sequence-side form and Key2 the Message-side form. Both sides
                    // are tested, so whichever side matches sets the direction of the swap.
                    // "ReqConfirmNS" never matches "ReqConfirmSettingNS" because whole words are
                    // compared.
                    if (key.Key1.Equals(word[4]))
                    {
                        word[4] = key.Key2;
                        // Stopping at the first match converts each segment exactly once. If the
                        // loop continued, the new value would be tested against later pairs, and a
                        // later pair whose other side equals it would turn it back.
                        break;
                    }
                    else if (key.Key2.Equals(word[4]))
                    {
                        word[4] = key.Key1;
                        // The same early exit applies in the Message-to-Sequence direction.
                        break;
                    }
                }
            }
            // Rejoins the words with the same dots that Split removed. For example,
            // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.MessageButton" becomes
            // "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetDataNS.MessageButton".
            StringBuilder work = new StringBuilder();
            for (int idx = 0; idx < word.Length; idx++)
            {
                // A dot goes before every word except the first, so the result has the same word
                // count and positions as the input. A name that matched nothing comes back equal
                // to the input.
                if (idx != 0)
                {
                    work.Append(".");
                }
                work.Append(word[idx]);
            }
            return work.ToString();
        }

        /// <summary>
        /// アプリケーションのリクエスト、レスポンスのNameSpaceのマッピングテーブルを追加する。
        /// </summary>
        /// <param name="name">ファイル名(例:NotifyAuthenticateNS.cs -> NotifyAuthenticate</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For "Reboot" this adds ("ReqRebootNS", "AppReqExtRebootNS") and ("ResRebootNS",
            // "AppResExtRebootNS"). The parameter is the bare name, and the Req/Res prefixes and
            // NS suffix are added here, so callers must not include them.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// 装置のリクエスト、レスポンスのNameSpaceのマッピングテーブルを追加する。
        /// </summary>
        /// <param name="name">ファイル名(例:NotifyAuthenticateNS.cs -> NotifyAuthenticate</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // This has the same shape as the App pairs, but the Message side uses DevReqExt or
            // DevResExt. For example, "Connect" gives ReqConnectNS ↔ DevReqExtConnectNS and
            // ResConnectNS ↔ DevResExtConnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// 装置のリクエスト、レスポンスのNameSpaceのマッピングテーブルを追加する。
        /// </summary>
        /// <param name="name">ファイル名(例:NotifyAuthenticateNS.cs -> NotifyAuthenticate</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // A report gets a single Rpt…NS ↔ DevRptExt…NS pair. For example, "Disconnect" gives
            // RptDisconnectNS ↔ DevRptExtDisconnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListをObject配列に変換する。
        /// </summary>
        /// <param name="ar">元のデータ</param>
        /// <returns>変換後のObject</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. An empty list skips the block below and also reaches the
            // final null, so AToB reports an empty source array as a failed copy and the target
            // property keeps its old value.
            if (ar == null) return null;
            if (0 < ar.Count)
            {
                // The element type comes from the first non-null element, because AToB stores
                // failed element conversions as null to keep positions. For example, [null,
                // LinkButton, LinkButton] becomes a LinkButton[] of length 3 with slot 0 still
                // null.
                Object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // If every element failed to convert, the array as a whole counts as not
                // convertible.
                if (obj == null) return null;
                // A typed array is built because PropertyInfo.SetValue needs a value assignable to
                // the property's type, and an object[] cannot be assigned to a property such as
                // LinkButton[]. Each case casts every element to the first one's type, so all
                // non-null elements must share that type. An element type not named here falls out
                // of the switch to the final null. Supporting a new array property therefore needs
                // a case with its exact full name on the side being produced.
                switch (obj.GetType().FullName)
                {
                    // String elements come back from AToB as the source strings themselves, so the
                    // result is a String[] holding the same strings.
                    case "System.String":
                        String[] sd = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sd[i] = (String)ar[i];
                        }
                        return sd;
                    // The elements are already converted, so a Message-side case is reached when
                    // copying Sequence to Message, and a Sequence-side case when copying the other
                    // way.
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.LinkButtonNS.LinkButton[] lbb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lbb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return lbb;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SelectionDataNS.Selection[] selb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selb;
                    // The full name must match the runtime type name character for character,
                    // including the namespace segment ValueListListNS as it stands.
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ValueListListNS.ValueList[] valb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valb;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] sela = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sela[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return sela;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] lba = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lba[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return lba;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[]  sel = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sel[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return sel;
                    // StatusErrorInfo sits under IF.StatusInfoNS rather than IF.Common. Its
                    // word[4] is "StatusInfoNS", which no pair matches, so only the library
                    // segment changes between this case and the one at 275.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] stsa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            stsa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return stsa;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] vala = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            vala[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return vala;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] cond = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cond[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return cond;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo[] stsb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            stsb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return stsb;
                    // The AuthenticationDevice and AuthenticationServerInformation cases follow
                    // the same rule: an IF.Common type keeps its sub-namespace in both libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authina = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authina[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authina;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authinb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authinb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authinb;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aua = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aua[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return aua;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aub = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aub[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return aub;
                    // The print-function element types InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation share one namespace, and each has a case for both
                    // libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pfia = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfia[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return pfia;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pfib = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfib[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return pfib;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pfic = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfic[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return pfic;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pfid = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfid[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return pfid;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] pfie = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfie[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return pfie;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] pfif = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfif[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return pfif;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] pfig = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfig[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return pfig;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pfih = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfih[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return pfih;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] pfoa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfoa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return pfoa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] pfob = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pfob[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return pfob;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] sca = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sca[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return sca;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ShortCutListNS.ShortCut[] scb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return scb;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] dca = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dca[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                        }
                        return dca;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[] dcb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dcb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                        }
                        return dcb;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] saaa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            saaa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return saaa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] saab = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            saab[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return saab;
                    // These types live in per-message namespaces, ReqNotifyCounterNS on the
                    // Sequence side and DevReqExtNotifyCounterNS on the Message side.
                    // ConvertFullName maps between them only because the NotifyCounter pair is
                    // registered. Without it, AToB would create no counterpart, and no case here
                    // would be reached.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] ssa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ssa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                        }
                        return ssa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] ssb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ssb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                        }
                        return ssb;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] dsa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dsa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[i];
                        }
                        return dsa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.Destination":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.Destination[] dsb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dsb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
                        }
                        return dsb;
                    // ResGetDataNS and DevResExtGetDataNS correspond through the GetData response
                    // pair, so MessageButton arrays convert in both directions.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] msa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return msa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton[] msb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return msb;

                    // AccountMapNS types are under IF.Common, so the two cases differ only in the
                    // library segment.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] sdaa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sdaa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return sdaa;
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] sdab = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sdab[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return sdab;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] daa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            daa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return daa;

                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] dab = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dab[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return dab;

                    // FaxDocument, like the other NotifyCounter types, changes both its library
                    // segment and its namespace segment when converted.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] faxina = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            faxina[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[i];
                        }
                        return faxina;

                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] faxinb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            faxinb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                        }
                        return faxinb;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] fma = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            fma[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return fma;

                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxMap[] fmb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            fmb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return fmb;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] fdaa = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            fdaa[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return fdaa;
                    
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] fdab = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            fdab[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return fdab;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] sdca = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sdca[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                        }
                        return sdca;

                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] sdcb = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sdcb[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                        }
                        return sdcb;

                    // MediaInfo is the last handled type; any element type after this point ends
                    // in null.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] mia = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            mia[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return mia;

                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.MediaInfoNS.MediaInfo[] mib = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            mib[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return mib;
                }
            }
            // This is reached for an empty list or for an element type that no case names.
            return null;
        }

        /// <summary>
        /// 指定した名前のオブジェクトを取得する。
        /// </summary>
        /// <param name="target">変数名("ObjA.ObjB.ObjC")</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>指定した名前のオブジェクト（存在しない場合null）</returns>
        private Object GetTargetObject(String target , Object obj)
        {
            // ar keeps each object along the path, so ar[i - 1] is always the parent whose
            // property str[i] is read.
            ArrayList ar = new ArrayList();
            String[] str = target.Split('.');
            ar.Add(obj);
            // The loop starts at 1 to skip the first word, which names the root object's class;
            // CopyTo checks that word, not this method. A one-word path returns obj itself. For
            // "Res.Body.Name", the method reads obj.Body and then obj.Body.Name.
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty with only a name searches public properties, case-sensitively, so
                // fields and non-public members on the path are never found.
                PropertyInfo info = ar[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return null; // 指定した名前のオブジェクトはない
                }
                // A null value part-way along the path gives the same null result as a missing
                // property, so callers cannot tell the two cases apart.
                Object obj2 = info.GetValue(ar[i-1], null);
                if (obj2 == null)
                {
                    return null; // 指定した名前のオブジェクトはない
                }
                ar.Add(obj2);
            }
            // The last object added is the value at the end of the path.
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// オブジェクトを作成する。
        /// </summary>
        /// <param name="typeName">型の名称</param>
        /// <returns>作成したオブジェクト</returns>
        private Object InstanceObject(String typeName)
        {
            // A new empty string serves as the created String. AToB then replaces it with the
            // source string itself.
            if (typeName == @"System.String")
            {
                return "";
            }
            // The library that holds the source type picks the Instance class, and ConvertFullName
            // first turns the name into the other library's name, so the object requested is the
            // counterpart type. A Message-side name goes to the unqualified Instance class. Any
            // name without the Message library prefix, including System types other than String,
            // goes to MessageAuthBrowser3_5Library.Instance.
            if (0 <= typeName.IndexOf(@"DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library"))
            {
                Instance ins = new Instance();
                // Whatever Create returns is passed straight back. AToB treats null as "no such
                // type" and drops that value.
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.Instance();
                // For a Sequence-side name such as
                // "...SequenceAuthLibrary.IF.ReqGetDataNS.MessageButton", Create receives
                // "...MessageAuthBrowser3_5Library.IF.DevReqExtGetDataNS.MessageButton".
                return ins.Create(ConvertFullName(typeName));
            }

        }

        /// <summary>
        /// オブジェクトにObjectを分割する。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>object[]</returns>
        private Object[] SeparateObject(Object obj)
        {
            // A null array gives null.
            if (obj == null)
            {
                return null;
            }
            // A System array such as String[] (full name "System.String[]") is cast directly to
            // Object[]; array covariance lets a String[] be viewed this way. The length test
            // ensures the name is long enough for Substring(0, 7).
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf(@"DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else 
            {
                DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.Instance();
                return ins.Separate(obj);
            }

        }

        /// <summary>
        /// オブジェクトに文字列から指定した情報を取得をする。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">文字列配列</param>
        /// <param name="Value">代入したいオブジェクト</param>
        /// <returns>値がセットできないときFALSE</returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // This mirrors GetTargetObject: str[0] names the root class and is skipped, ar holds
            // the chain of objects, and only the last property is written. A one-word path skips
            // the loop and returns true without writing anything.
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo info = null;
            for (int i = 1; i < str.Length; i++)
            {
                // The method returns false when a named property does not exist or an object on
                // the path is null. Earlier properties on the path stay as they were.
                info = ar[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                // On the last word the value goes to the current parent, ar[ar.Count - 1], which
                // equals ar[i - 1] because exactly one object is added per step.
                // PropertyInfo.SetValue throws if the value is not assignable to the property's
                // type, which is why arrays arrive from ToArrayObject already typed.
                if (i + 1 == str.Length)
                {
                    info.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, not created. A missing one gives false.
                    Object obj2 = info.GetValue(ar[i - 1], null);
                    if (obj2 == null)
                    {
                        return false;
                    }
                    ar.Add(obj2);
                }
            }
            // True means the whole path resolved and the last property was assigned. CopyTo does
            // not read this result.
            return true;
        }

        #endregion

        #region publicメソッド

        /// <summary>
        /// 変換テーブルの単語を使用して情報を変更する。
        /// </summary>
        /// <param name="bTo">Sequence → MessageならTrue</param>
        /// <param name="table">マッピングテーブル</param>
        /// <param name="input">入力クラス</param>
        /// <param name="output">出力クラス</param>
        public void CopyTo(Boolean bTo, String[,] table, Object input,  Object output)
        {
            // Both objects must exist, because every table row is resolved against them by path.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Column 0 of the table holds Message-side paths and column 1 holds Sequence-side
            // paths. With bTo true, the Sequence input is read through column 1 and the output is
            // written through column 0; with bTo false, the columns swap.
            int inNum = 0;
            int outNum = 0;
            if (bTo) // Sequence → Message
            {
                inNum = 1;
            }
            else
            {
                outNum = 1;
            }
            // Length of a rectangular array counts every cell, so for a two-column table Length /
            // 2 is the row count: a 5×2 table has Length 10 and gives 5 rows. The table must have
            // exactly two columns for this to line up.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // If the input path is missing or ends in null, objIn is null. AToB then returns
                // false, and the row leaves the output untouched.
                Object objIn = GetTargetObject(table[i, inNum] , input);
                Object objOut = null;
                // The first word of each output path is compared with the output's simple class
                // name (Name, without its namespace). One table can therefore hold rows for
                // several classes, and only matching rows are applied. For example, with bTo true,
                // the row {"TypeM.Header.Id", "TypeS.Id"} reads input.Id and writes
                // output.Header.Id only when the output's class is named TypeM.
                if (output.GetType().Name == table[i, outNum].Split('.')[0])
                {
                    // AToB assigns objB a newly built object before using it, so the output
                    // property ends up replaced by that object rather than filled in place.
                    objOut = GetTargetObject(table[i, outNum], output);
                    if (AToB(objIn, ref objOut))
                    {
                        // SetValue walks the same path again. If an intermediate object on the
                        // output side is null, the converted value is dropped.
                        SetValue(output, table[i, outNum].Split('.'), objOut);
                    }
                }
            }
        }
        #endregion

        #region publicメソッド

        /// <summary>
        /// objAの情報をObjBの情報にコピーする。
        /// </summary>
        /// <param name="objA">変更前</param>
        /// <param name="objB">変更後</param>
        public Boolean AToB(Object objA, ref Object objB)
        {
            // A null source returns false and leaves objB as it was. This is how missing or null
            // source properties end up skipped, both in CopyTo and in the recursive property copy
            // below.
            if (objA == null)
            {
                return false;
            }
            // Arrays are handled element by element. Each element goes through AToB again, and a
            // failed element becomes null so indexes stay aligned. ToArrayObject then builds a
            // typed array of the target library. For example, the source [a, null, c] gives [a',
            // null, c'] when a and c convert.
            if (objA.GetType().IsArray)
            {
                ArrayList ar = new ArrayList();
                Object[] objs = SeparateObject(objA);
                foreach (Object obj in objs)
                {
                    Object objO = null;

                    if (AToB(obj, ref objO))
                    {
                        ar.Add(objO);
                    }
                    else
                    {
                        ar.Add(null);
                    }
                }
                // An empty array, an array whose elements all failed, or an unlisted element type
                // gives null here. The method then returns false, and the caller leaves the target
                // unchanged.
                objB = ToArrayObject(ar);
                if (objB == null)
                {
                    return false; // 指定した名前のオブジェクトがない。
                }
                return true;
            }
            // For a single object, the counterpart is created from the source's full type name,
            // and it replaces whatever objB held on entry.
            objB = InstanceObject(objA.GetType().FullName);
            if (objB == null)
            {
                return false; // 指定した名前のオブジェクトがない。
            }
            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false; // 存在しないクラスが取得された。
            }
            // Data is copied only when the source and created types have the same simple name. A
            // System type is copied as a reference, and a library class is copied property by
            // property.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // 文字
                if (7 < objA.GetType().FullName.Length)
                {
                    // For names starting with "System.", such as String, the target receives the
                    // source value itself. For System types other than String, reaching this point
                    // depends on InstanceObject having produced a non-null object for that name.
                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        // String型は値をコピー
                        return true;
                    }
                }
                // 配列またはクラス
                foreach (PropertyInfo info in objA.GetType().GetProperties())
                {
                    PropertyInfo info2 = objB.GetType().GetProperty(info.Name);
                    if (info2 != null)
                    {
                        // The target's current value is passed as the ref argument, and the
                        // recursive call overwrites it. When that call returns false, for example
                        // because the source property is null, nothing is set, and the target
                        // property keeps its initial value.
                        Object objO = info2.GetValue(objB, null);
                        if (AToB(info.GetValue(objA, null), ref objO))
                        {
                            info2.SetValue(objB, objO, null); 
                        }
                    }
                }
            }
            // This point is reached after a property-by-property copy, or when the two simple
            // names differ. In the second case, objB is the new instance with no values copied
            // into it.
            return true;
        }
        #endregion
    }
}
