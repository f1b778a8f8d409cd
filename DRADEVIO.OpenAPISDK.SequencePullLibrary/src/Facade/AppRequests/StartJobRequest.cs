/*
 * Builds, sends and reads back a pull-print StartJob request. The request carries a session ID, an
 * application number and ID, an optional user ID and name, and a SelectedPrintSetting.
 * ToReqStartPrintJob flattens these into a ReqStartPrintJob protocol object, sending every enum
 * setting as its integer code in string form. Parse does the reverse: for most enum fields,
 * missing, non-numeric or unknown codes fall back to each enum's Undefined member, while a few
 * fields use int.Parse and can throw. The two private helpers convert the copy-protect preset
 * stamp and its list of pattern indexes in both directions. Both Send overloads first check that
 * ClientProtocol still names PullPrint, then fetch a PullPrintBrowserClient for the address, give
 * it the protocol, and hand the request to it; the synchronous overload turns a NACK exception
 * into a false return and stores the NACK.
 */
using System;
using System.Linq;
using System.Collections;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// StartJob要求をリモート機器に送信するのに使用するクラスです。
    /// </summary>
    public class StartJobRequest : PullAppRequest
    {
        #region フィールド

        /// <summary>StartJob 要求 (ReqStartPrintJob) の Session フィールドです。</summary>
        private string m_SessionID;

        /// <summary>StartJob 要求 (ReqStartPrintJob) の ApplicationRegistration / ApplicationNo フィールドです。</summary>
        private int m_ApplicationNo;

        /// <summary>StartJob 要求 (ReqStartPrintJob) の ApplicationRegistration / ApplicationID フィールドです。</summary>
        private string m_ApplicationID;

        /// <summary>StartJob 要求 (ReqStartPrintJob) の User / ID フィールドです。</summary>
        private string m_UserID;

        /// <summary>StartJob 要求 (ReqStartPrintJob) の User / Name フィールドです。</summary>
        private string m_UserName;

        /// <summary>StartJob 要求 (ReqStartPrintJob) の PrintSetting フィールドです。</summary>
        private SelectedPrintSetting m_PrintSetting;

        /// <summary>StartJob の基データオブジェクトを保持するフィールドです。</summary>
        private ReqStartPrintJob m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// StartJobRequestクラスのコンストラクタです。
        /// </summary>
        public StartJobRequest()
        {
            // The strings start empty rather than null. On a fresh request, ToReqStartPrintJob
            // sends "" for the session and application IDs and leaves out the user ID and name,
            // because both fail the IsNullOrEmpty checks. m_ApplicationNo keeps the int default of
            // 0, so it goes out as "0" until it is set.
            m_ApplicationID = string.Empty;
            m_SessionID = string.Empty;
            m_UserID = string.Empty;
            m_UserName = string.Empty;

            // m_ClientProtocol and m_MessageName are inherited, not declared here. Setting the
            // application type to PullPrint in the constructor lets both Send overloads pass their
            // type check, unless a caller later changes
            // ClientProtocol.FunctionVersion.ApplicationType.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrint;
            // Every StartJobRequest carries this fixed message name in its inherited m_MessageName
            // field; nothing in this class changes it afterwards.
            m_MessageName = "AppReqExtStartJob";

            // ToReqStartPrintJob reads m_PrintSetting and its nested parts without any null check,
            // so the request holds a settings object from construction on. The PrintSetting setter
            // and Parse can replace this object later.
            m_PrintSetting = new SelectedPrintSetting();
        }

        #endregion

        #region privateメソッド

        /// <summary>
        /// JimonPatternIndex から SelectedPrintCopyProtectPresetStampSetting に変換します。
        /// </summary>
        /// <param name="source">変換元の JimonPatternIndex シーケンス要素を指定してください。</param>
        /// <returns>変換結果を返します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">引数にnullが指定された場合に発生します。</exception>
        private SelectedPrintCopyProtectPresetStampSetting ToSelectedPrintCopyProtectPresetStampSetting(
            JimonPatternIndex source)
        {
            // The private helpers reject null with the SDK's own exception type, while the public
            // Parse uses the framework ArgumentNullException.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // 初期化
            SelectedPrintCopyProtectPresetStampSetting ret = new SelectedPrintCopyProtectPresetStampSetting();

            // ArraySize is a string and is compared with the literal "0". When the value list is
            // missing or reports zero entries, the freshly constructed setting is returned with no
            // preset Value assigned and no user stamp indexes.
            if (source.JimonPatternIndexValueList != null && source.JimonPatternIndexValueList.ArraySize != "0")
            {
                // 255 is only the starting capacity. The ArrayList grows if more user stamp
                // indexes arrive, and it gathers them before they are turned into an int array.
                ArrayList al = new ArrayList(255);

                // 事前登録済みのスタンプのインデックスを1つのみ格納しているフィールドに設定します。
                foreach (string val in source.JimonPatternIndexValueList.Value)
                {
                    // Null entries in the value list are skipped rather than treated as an error,
                    // so they affect neither the preset Value nor the user stamp indexes.
                    if (val == null)
                    {
                        continue;
                    }

                    // Each code from "1" to "8" overwrites ret.Value, so if several preset codes
                    // appear, the last one wins. Every other string, including "0", is taken as a
                    // user-registered stamp index. Example: the list {"3","12","40"} gives Value
                    // Invalid and UserRegisteredStampIndex {12, 40}.
                    switch (val)
                    {
                        // 2103 コピー禁止(Ver3.5未満) 旧フォーマット
                        case "1":
                            ret.Value = PrintCopyProtectPresetStampType.InvalidCopy;
                            break;
                        // 2103 複写禁止 旧フォーマット
                        case "2":
                            ret.Value = PrintCopyProtectPresetStampType.Copy;
                            break;
                        // 2103 無効 旧フォーマット
                        case "3":
                            ret.Value = PrintCopyProtectPresetStampType.Invalid;
                            break;
                        // 2103 社外秘 旧フォーマット
                        case "4":
                            ret.Value = PrintCopyProtectPresetStampType.Private;
                            break;
                        // 2103 無断複写禁止(Ver3.5未満) 旧フォーマット
                        case "5":
                            ret.Value = PrintCopyProtectPresetStampType.Unauthorized;
                            break;
                        // 2103 下書き 旧フォーマット
                        case "6":
                            ret.Value = PrintCopyProtectPresetStampType.Draft;
                            break;
                        // 2103 機密 旧フォーマット
                        case "7":
                            ret.Value = PrintCopyProtectPresetStampType.Confidential;
                            break;
                        // 2103 複写禁止(Ver3.5以上) 旧フォーマット
                        case "8":
                            ret.Value = PrintCopyProtectPresetStampType.IllegalCopy;
                            break;
                        // 2103 ユーザー登録スタンプ 新フォーマット
                        default:
                            // int.Parse has no fallback here. A non-numeric entry throws
                            // FormatException and a number beyond the int range throws
                            // OverflowException, which ends the conversion and, through Parse, the
                            // whole parse.
                            al.Add(int.Parse(val));
                            break;
                    }
                }

                // UserRegisteredStampIndex is assigned only when at least one index was collected.
                // Otherwise it keeps whatever a new SelectedPrintCopyProtectPresetStampSetting
                // holds.
                if (al.Count > 0)
                {
                    // ToArray(typeof(int)) builds a typed int array from the boxed values, so the
                    // cast to int[] matches the array actually created.
                    ret.UserRegisteredStampIndex = (int[])al.ToArray(typeof(int));
                }
            }

            // The result can have a preset Value, user indexes, both or neither, depending on
            // which codes the list held.
            return ret;
        }

        /// <summary>
        /// SelectedPrintCopyProtectPresetStampSetting から JimonPatternIndex に変換します。
        /// </summary>
        /// <param name="source">変換元の SelectedPrintCopyProtectPresetStampSetting を指定してください。</param>
        /// <returns>変換結果を返します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">引数にnullが指定された場合に発生します。</exception>
        private JimonPatternIndex ToJimonPatternIndex(SelectedPrintCopyProtectPresetStampSetting source)
        {
            // Null is rejected before any output is built, so callers never receive a partly
            // filled JimonPatternIndex.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // 初期化
            JimonPatternIndex ret = new JimonPatternIndex();
            // The value list is created even if nothing is added to it, so the returned
            // JimonPatternIndex always has a list object, which may be empty.
            ret.JimonPatternIndexValueList = new JimonPatternIndexValueList();

            // 事前登録済みのスタンプのインデックスを1つのみ格納しているフィールドに設定します。
            switch (source.Value)
            {
                // 2103 コピー禁止(Ver3.5未満) 旧フォーマット
                case PrintCopyProtectPresetStampType.InvalidCopy:
                    // The codes here are the same ones
                    // ToSelectedPrintCopyProtectPresetStampSetting reads. A preset Value outside
                    // these eight cases adds no entry, and the list then starts with the user
                    // indexes, if any.
                    ret.JimonPatternIndexValueList.Add("1");
                    break;
                // 2103 複写禁止 旧フォーマット
                case PrintCopyProtectPresetStampType.Copy:
                    ret.JimonPatternIndexValueList.Add("2");
                    break;
                // 2103 無効 旧フォーマット
                case PrintCopyProtectPresetStampType.Invalid:
                    ret.JimonPatternIndexValueList.Add("3");
                    break;
                // 2103 社外秘 旧フォーマット
                case PrintCopyProtectPresetStampType.Private:
                    ret.JimonPatternIndexValueList.Add("4");
                    break;
                // 2103 無断複写禁止(Ver3.5未満) 旧フォーマット
                case PrintCopyProtectPresetStampType.Unauthorized:
                    ret.JimonPatternIndexValueList.Add("5");
                    break;
                // 2103 下書き 旧フォーマット
                case PrintCopyProtectPresetStampType.Draft:
                    ret.JimonPatternIndexValueList.Add("6");
                    break;
                // 2103 機密 旧フォーマット
                case PrintCopyProtectPresetStampType.Confidential:
                    ret.JimonPatternIndexValueList.Add("7");
                    break;
                // 2103 複写禁止(Ver3.5以上) 旧フォーマット
                case PrintCopyProtectPresetStampType.IllegalCopy:
                    ret.JimonPatternIndexValueList.Add("8");
                    break;
            }

            // User stamp indexes are appended after the preset code, in array order. Example:
            // Value Copy with indexes {12, 40} gives {"2","12","40"}, which the reverse helper
            // reads back as Copy with {12, 40}.
            if (source.UserRegisteredStampIndex != null)
            {
                foreach (int val in source.UserRegisteredStampIndex)
                {
                    // Each index is written as its decimal string. No range check is made, so any
                    // int stored in the setting goes out as it is.
                    ret.JimonPatternIndexValueList.Add(val.ToString());
                }
            }

            // The caller stores this object directly in the Jimon element, replacing any
            // JimonPatternIndex it held.
            return ret;
        }

        #endregion
        #region publicメソッド

        /// <summary>
        /// StartJob要求を送信するメソッドです。
        /// </summary>
        /// <param name="address">リモート機器のURIを指定してください。</param> 
        /// <returns>送信成功の場合は true, エラー応答を受信した場合は false を返します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">第1引数が null 参照の場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">第1引数が範囲外 (http://～/http://～＋1024文字の範囲) の文字列の場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentFormatException">第1引数のフォーマットが不正の場合に発生します。</exception>
        /// <exception cref="SDKLibraryNotSupportedException">機能バージョン番号に対応していないネットワーククライアントを表すIPAddressオブジェクトのインスタンスをAddressFamilyプロパティに設定しようとしました。</exception>
        /// <exception cref="SDKLibraryConnectFailureException">送信処理で到達不能や名前解決失敗のエラーが発生しました。</exception>
        /// <exception cref="SDKLibraryRequestTimeOutException">応答受信処理でタイムアウトが発生しました。</exception>
        /// <exception cref="SDKLibraryServerErrorException">リモート側装置から500番台のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryClientErrorException">リモート側装置から400番台のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryOtherHTTPErrorException">リモート側装置から400番台／500番台以外のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryHTTPErrorException">HTTPエラーを受信しました。</exception>
        /// <exception cref="SDKLibraryUnauthorizedException">AdminPWがリモート先装置と不一致でした。</exception>
        /// <exception cref="InvalidOperationException">アプリケーション区分の値がPullAppRequestクラスで受け入れられない値の場合に発生します。</exception>
        public bool Send(string address)
        {
            // プロパティ更新
            m_NackError = null;
            // Together with the line above, this clears the NACK result of any earlier Send on
            // this instance, so after this call the NACK fields describe only this attempt. The
            // asynchronous overload does not touch these fields.
            m_HasNackError = false;

            // The check runs before any client is looked up, so a wrong application type fails
            // fast with InvalidOperationException, and the message includes the offending value.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PullPrint)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // This method does no address checking of its own. The address goes straight to the
            // client manager, and the client it returns is used for this one request.
            PullPrintBrowserClient client = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
            // The protocol is handed to the client before StartJob, so the request goes out with
            // this request's function version and application type.
            client.SetClientProtocol(ClientProtocol);
            //通信をする
            try
            {
                // Only SDKLibraryNackException is caught. Connection, timeout, HTTP and every
                // other exception leave this method unchanged, and the NACK fields then stay
                // cleared.
                client.StartJob(this);
            }
            catch (SDKLibraryNackException ex)
            {
                // The caught exception is cast to NackError and kept, so after a false return the
                // caller can read the NACK details from this request.
                m_NackError = (NackError)ex;
                m_HasNackError = true;
                // A NACK is reported as a normal false result rather than an exception, and the
                // flag set just above marks it.
                return false;
            }

            // True means StartJob returned without raising a NACK exception.
            return true;
        }

        /// <summary>
        /// StartJob要求を送信するメソッドです。
        /// </summary>
        /// <param name="address">リモート機器のURIを指定してください。</param> 
        /// <param name="delayTime">送信処理を遅延させる時間（ミリ秒）を指定してください。</param>
        /// <param name="callback">リモート機器からの応答を受信したときに呼び出すイベントハンドラを指定してください。</param> 
        /// <exception cref="SDKLibraryArgumentNullException">第1引数が null 参照の場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">第1引数が範囲外 (http://～/http://～＋1024文字の範囲) の文字列の場合に発生します。
        /// 第2引数が範囲外 (0～2147483646) の場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentFormatException">第1引数のフォーマットが不正の場合に発生します。</exception>
        /// <exception cref="SDKLibraryNotSupportedException">機能バージョン番号に対応していないネットワーククライアントを表すIPAddressオブジェクトのインスタンスをAddressFamilyプロパティに設定しようとしました。</exception>
        /// <exception cref="SDKLibraryConnectFailureException">送信処理で到達不能や名前解決失敗のエラーが発生しました。</exception>
        /// <exception cref="SDKLibraryRequestTimeOutException">応答受信処理でタイムアウトが発生しました。</exception>
        /// <exception cref="SDKLibraryServerErrorException">リモート側装置から500番台のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryClientErrorException">リモート側装置から400番台のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryOtherHTTPErrorException">リモート側装置から400番台／500番台以外のHTTPエラーを受領しました。</exception>
        /// <exception cref="SDKLibraryHTTPErrorException">HTTPエラーを受信しました。</exception>
        /// <exception cref="SDKLibraryUnauthorizedException">AdminPWがリモート先装置と不一致でした。</exception>
        /// <exception cref="InvalidOperationException">アプリケーション区分の値がPullAppRequestクラスで受け入れられない値の場合に発生します。</exception>
        public void Send(string address, int delayTime, StartJobResponseEventHandler callback)
        {
            // Same application-type guard as the synchronous Send. Here the outcome goes to the
            // callback, and m_NackError and m_HasNackError are neither reset nor set.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PullPrint)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The client is looked up and given the protocol in the same order as the synchronous
            // overload. delayTime and callback are passed unchanged to StartJob on the next line.
            PullPrintBrowserClient client = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
            // The protocol has to be set before the StartJob call below, because that call takes
            // only the request, the delay and the callback.
            client.SetClientProtocol(ClientProtocol);

            // 通信をする
            client.StartJob(this, delayTime, callback);
        }


        /// <summary>
        /// このクラスのインスタンスを<see cref="ReqStartPrintJob"/>のインスタンスに変換します。
        /// </summary>
        /// <returns>変換結果を<see cref="ReqStartPrintJob"/>のインスタンスとして返します。</returns>
        public ReqStartPrintJob ToReqStartPrintJob()
        {
            // 初期化
            ReqStartPrintJob ret = new ReqStartPrintJob();
            // Session and application registration are always written, even when their values are
            // empty strings; only the user ID and name are ever omitted.
            ret.Session = new IF.Common.SessionNS.Session();
            ret.Session.ID = m_SessionID;
            ret.ApplicationRegistration = new ApplicationRegistration();
            // The application number goes out as its decimal string, so an unset request sends
            // "0".
            ret.ApplicationRegistration.No = m_ApplicationNo.ToString();
            ret.ApplicationRegistration.ID = m_ApplicationID;
            // The User object is always created, even when both ID and Name are then left unset by
            // the checks below.
            ret.User = new User();

            // nullや空ならば、送信しない
            if (!string.IsNullOrEmpty(UserID))
            {
                ret.User.ID = UserID;
            }

            // nullや空ならば、送信しない
            if (!string.IsNullOrEmpty(UserName))
            {
                ret.User.Name = UserName;
            }

            // Every request sends StartJobType "1". Parse never reads this field back, so it is
            // not part of the round trip.
            ret.StartJobType = "1";
            ret.PrintSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.PrintSetting();
            ret.PrintSetting.Copies = new Copies();
            // Copies is a plain int and is written as its decimal string. For example, 3 copies
            // gives "3".
            ret.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();
            ret.PrintSetting.MediaSource = new MediaSource();
            // Each enum setting is sent as its underlying integer in string form, by casting to
            // int and then calling ToString. An enum member whose value is 2 goes out as "2".
            // Parse reverses this with int.TryParse and Enum.IsDefined.
            ret.PrintSetting.MediaSource.Value = ((int)m_PrintSetting.MediaSource.Value).ToString();
            ret.PrintSetting.Duplex = new Duplex();
            // Duplex, Staple, Punch, Color, Bind, Assortment and OutputStyle below all follow the
            // same pattern: create the element, then store the enum's integer code as a string.
            ret.PrintSetting.Duplex.Value = ((int)m_PrintSetting.Duplex.Value).ToString();
            ret.PrintSetting.Staple = new Staple();
            ret.PrintSetting.Staple.Value = ((int)m_PrintSetting.Staple.Value).ToString();
            ret.PrintSetting.Punch = new Punch();
            ret.PrintSetting.Punch.Value = ((int)m_PrintSetting.Punch.Value).ToString();
            ret.PrintSetting.Color = new Color();
            ret.PrintSetting.Color.Value = ((int)m_PrintSetting.Color.Value).ToString();
            ret.PrintSetting.Bind = new Bind();
            ret.PrintSetting.Bind.Value = ((int)m_PrintSetting.Bind.Value).ToString();
            ret.PrintSetting.Assortment = new Assortment();
            ret.PrintSetting.Assortment.Value = ((int)m_PrintSetting.Assortment.Value).ToString();
            ret.PrintSetting.OutputStyle = new OutputStyle();
            ret.PrintSetting.OutputStyle.Value = ((int)m_PrintSetting.OutputStyle.Value).ToString();
            // The PageStamp group is built bottom-up: the container first, then one child element
            // for each page-stamp property. StartingPageNumber and StartingChapterNumber are plain
            // ints and skip the enum cast.
            ret.PrintSetting.PageStamp = new PageStamp();
            ret.PrintSetting.PageStamp.PageStampOn = new PageStampOn();
            // The on/off state of the page stamp comes from PageStamp.Value. Parse reads it back
            // with int.Parse and a direct cast, not through the Undefined fallback.
            ret.PrintSetting.PageStamp.PageStampOn.Value = ((int)m_PrintSetting.PageStamp.Value).ToString();
            ret.PrintSetting.PageStamp.PagePosition = new PagePosition();
            ret.PrintSetting.PageStamp.PagePosition.Value = ((int)m_PrintSetting.PageStamp.Position).ToString();
            ret.PrintSetting.PageStamp.PageStampCover = new PageStampCover();
            ret.PrintSetting.PageStamp.PageStampCover.Value = ((int)m_PrintSetting.PageStamp.CoverSheet).ToString();
            ret.PrintSetting.PageStamp.StartPageNo = new StartPageNo();
            // The starting page number is written as a decimal string with no range check, so
            // negative values go out unchanged.
            ret.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
            ret.PrintSetting.PageStamp.StartChapterNo = new StartChapterNo();
            ret.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
            ret.PrintSetting.PageStamp.PageType = new PageType();
            ret.PrintSetting.PageStamp.PageType.Value = ((int)m_PrintSetting.PageStamp.NumberType).ToString();
            ret.PrintSetting.PageStamp.PageColor = new PageColor();
            ret.PrintSetting.PageStamp.PageColor.Value = ((int)m_PrintSetting.PageStamp.Color).ToString();
            // The DateStamp group mirrors PageStamp: on/off state, date and time format, position,
            // the pages it applies to, and colour, each stored as an integer code.
            ret.PrintSetting.DateStamp = new DateStamp();
            ret.PrintSetting.DateStamp.DateStampOn = new DateStampOn();
            ret.PrintSetting.DateStamp.DateStampOn.Value = ((int)m_PrintSetting.DateStamp.Value).ToString();
            ret.PrintSetting.DateStamp.DateKind = new DateKind();
            ret.PrintSetting.DateStamp.DateKind.Value = ((int)m_PrintSetting.DateStamp.DateFormat).ToString();
            ret.PrintSetting.DateStamp.TimeKind = new TimeKind();
            ret.PrintSetting.DateStamp.TimeKind.Value = ((int)m_PrintSetting.DateStamp.TimeFormat).ToString();
            ret.PrintSetting.DateStamp.DatePosition = new DatePosition();
            ret.PrintSetting.DateStamp.DatePosition.Value = ((int)m_PrintSetting.DateStamp.Position).ToString();
            ret.PrintSetting.DateStamp.DateOnlyFirstPage = new DateOnlyFirstPage();
            // DateOnlyFirstPage carries the PrintDateStampPagesType code, so its value is a
            // page-choice code, not a boolean.
            ret.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((int)m_PrintSetting.DateStamp.Pages).ToString();
            ret.PrintSetting.DateStamp.DateColor = new DateColor();
            ret.PrintSetting.DateStamp.DateColor.Value = ((int)m_PrintSetting.DateStamp.Color).ToString();
            // The Jimon element is filled from m_PrintSetting.CopyProtect. Its children draw on
            // CopyProtect itself, its Pattern and its Detail.
            ret.PrintSetting.Jimon = new Jimon();
            ret.PrintSetting.Jimon.JimonOn = new JimonOn();
            ret.PrintSetting.Jimon.JimonOn.Value = ((int)m_PrintSetting.CopyProtect.Value).ToString();
            ret.PrintSetting.Jimon.JimonPattern = new JimonPattern();
            ret.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new JimonPatternValueList();
            // Pattern values are added in the order the collection enumerates them, one
            // integer-code string per value. An empty collection leaves an empty
            // JimonPatternValueList.
            foreach (PrintCopyProtectPatternType val in m_PrintSetting.CopyProtect.Pattern.Values)
            {
                ret.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((int)val).ToString());
            }
            // The preset stamp goes out as its protocol code "1" to "8", followed by any
            // user-registered stamp indexes. See ToJimonPatternIndex for how the list is built.
            ret.PrintSetting.Jimon.JimonPatternIndex = ToJimonPatternIndex(m_PrintSetting.CopyProtect.Pattern.PresetStamp);
            ret.PrintSetting.Jimon.JimonDateKind = new JimonDateKind();
            // The date and time formats of the copy-protect pattern are taken from
            // CopyProtect.Pattern, separately from the DateStamp formats above, so the two can
            // differ.
            ret.PrintSetting.Jimon.JimonDateKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
            ret.PrintSetting.Jimon.JimonTimeKind = new JimonTimeKind();
            ret.PrintSetting.Jimon.JimonTimeKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();
            ret.PrintSetting.Jimon.JimonEffect = new JimonEffect();
            ret.PrintSetting.Jimon.JimonEffect.Value = ((int)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
            ret.PrintSetting.Jimon.JimonBackground = new JimonBackground();
            ret.PrintSetting.Jimon.JimonBackground.Value = ((int)m_PrintSetting.CopyProtect.Detail.Background).ToString();
            ret.PrintSetting.Jimon.JimonNumberForm = new JimonNumberForm();
            // DistributionNumber is split across two elements: its Value, which is the kind, goes
            // to JimonNumberForm, and its Number goes to JimonStartNumber as a plain decimal
            // string.
            ret.PrintSetting.Jimon.JimonNumberForm.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
            ret.PrintSetting.Jimon.JimonStartNumber = new JimonStartNumber();
            ret.PrintSetting.Jimon.JimonStartNumber.Value = m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number.ToString();
            ret.PrintSetting.Jimon.JimonAngle = new JimonAngle();
            ret.PrintSetting.Jimon.JimonAngle.Value = ((int)m_PrintSetting.CopyProtect.Pattern.Angle).ToString();
            ret.PrintSetting.Jimon.JimonColor = new JimonColor();
            ret.PrintSetting.Jimon.JimonColor.Value = ((int)m_PrintSetting.CopyProtect.Detail.Color).ToString();
            ret.PrintSetting.Jimon.JimonStyle = new JimonStyle();
            // TextSize from CopyProtect.Detail is written to the element named JimonStyle; Parse
            // maps JimonStyle back to TextSize.
            ret.PrintSetting.Jimon.JimonStyle.Value = ((int)m_PrintSetting.CopyProtect.Detail.TextSize).ToString();
            ret.PrintSetting.Jimon.JimonComposition = new JimonComposition();
            ret.PrintSetting.Jimon.JimonComposition.Value = ((int)m_PrintSetting.CopyProtect.Detail.Composition).ToString();
            ret.PrintSetting.Jimon.JimonDensity = new JimonDensity();
            ret.PrintSetting.Jimon.JimonDensity.Value = ((int)m_PrintSetting.CopyProtect.Detail.Density).ToString();
            ret.PrintSetting.Jimon.JimonContrast = new JimonContrast();
            ret.PrintSetting.Jimon.JimonContrast.Value = ((int)m_PrintSetting.CopyProtect.Detail.Contrast).ToString();
            ret.PrintSetting.Jimon.JimonLangcode = new JimonLangcode();
            // Langcode is an int written as its decimal string, not an enum code. Parse reads it
            // back with int.Parse.
            ret.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();
            ret.PrintSetting.Jimon.CopyGuard = new CopyGuard();
            // CopyGuard is cast straight to int. Parse reads it back as a PrintOnOffType without
            // an IsDefined check.
            ret.PrintSetting.Jimon.CopyGuard.Value = ((int)m_PrintSetting.CopyProtect.CopyGuard).ToString();
            ret.PrintSetting.Jimon.PasswordCopy = new PasswordCopy();
            ret.PrintSetting.Jimon.PasswordCopy.Value = ((int)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
            ret.PrintSetting.Jimon.PasswordCopyKey = new PasswordCopyKey();
            // The password is assigned directly, unlike every other field here, which goes through
            // an int cast and ToString.
            ret.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;
            ret.PrintSetting.Paperfold = new Paperfold();
            ret.PrintSetting.Paperfold.PaperfoldMode = new PaperfoldMode();
            // Paperfold uses two elements: the fold mode from PaperFold.Value and the Z-fold
            // choice from PaperFold.ZFold, both as integer codes.
            ret.PrintSetting.Paperfold.PaperfoldMode.Value = ((int)m_PrintSetting.PaperFold.Value).ToString();
            ret.PrintSetting.Paperfold.PaperfoldValue = new PaperfoldValue();
            ret.PrintSetting.Paperfold.PaperfoldValue.Value = ((int)m_PrintSetting.PaperFold.ZFold).ToString();
            ret.PrintSetting.OutTray = new OutTray();
            ret.PrintSetting.OutTray.Value = ((int)m_PrintSetting.OutputTray.Value).ToString();
            // The returned object is newly built on each call. Nothing is cached, and m_BaseObject
            // is neither read nor updated here.
            return ret;
        }

        /// <summary>
        /// StartJobRequestクラスのインスタンスの値を引数の<paramref name="source"/>から解析した結果を設定します。
        /// </summary>
        /// <param name="source">StartJobRequestクラスのインスタンスの値の解析元の<see cref="ReqStartPrintJob"/>のインスタンスを指定してください。</param>
        /// <exception cref="ArgumentNullException">引数にnullが指定された場合に発生します。</exception>
        public void Parse(ReqStartPrintJob source)
        {
            // Null is rejected before any state changes, so a null argument leaves the request as
            // it was.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 基データ
            m_BaseObject = source;
            // Sections missing from the source are skipped without resetting anything. Parsing
            // into a reused instance therefore keeps the earlier session, application and user
            // values whenever the source lacks those elements.
            if (source.ApplicationRegistration != null)
            {
                // int.Parse has no fallback here. A null, non-numeric or out-of-range No throws,
                // after m_BaseObject has already been replaced and before the session, user and
                // print settings are read.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }

            if (source.Session != null)
            {
                // The session ID is copied as is, so a null ID in the source leaves m_SessionID
                // null.
                m_SessionID = source.Session.ID;
            }

            if (source.User != null)
            {
                // ID and Name are copied even when null. ToReqStartPrintJob then omits them,
                // because it sends only values that are neither null nor empty.
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            if (source.PrintSetting != null)
            {
                // The settings object is replaced only when the source has a PrintSetting element.
                // Each setting missing inside it keeps the default of the new object, not the
                // value held before Parse.
                m_PrintSetting = new SelectedPrintSetting();

                if (source.PrintSetting.Copies != null)
                {
                    // Copies uses int.Parse, so a missing Value, non-numeric text or an
                    // out-of-range number throws instead of falling back.
                    m_PrintSetting.Copies = int.Parse(source.PrintSetting.Copies.Value);
                }

                // tmp is shared scratch space for every TryParse below; each block reads it only
                // right after its own successful TryParse.
                int tmp;
                // Every enum field below follows this pattern. A missing element or null value
                // leaves the default; non-numeric text gives Undefined; a number that is not a
                // member of the enum gives Undefined; otherwise the code is cast. Example: "abc"
                // gives Undefined, and "999" gives Undefined unless the enum defines 999.
                if (source.PrintSetting.MediaSource != null)
                {
                    if (source.PrintSetting.MediaSource.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.MediaSource.Value, out tmp))
                        {
                            // Enum.IsDefined with an int checks for an exact member value, so only
                            // codes the enum declares are kept.
                            if (Enum.IsDefined(typeof(PrintMediaSourceType), tmp))
                            {
                                m_PrintSetting.MediaSource.Value = (PrintMediaSourceType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                        }
                    }
                }

                // Duplex uses the same fallback as MediaSource; PrintDuplexType.Undefined marks
                // both non-numeric and unknown codes.
                if (source.PrintSetting.Duplex != null)
                {
                    if (source.PrintSetting.Duplex.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Duplex.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintDuplexType), tmp))
                            {
                                m_PrintSetting.Duplex.Value = (PrintDuplexType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                        }
                    }
                }

                // Staple follows the same three-way rule: parsed and defined, parsed but unknown,
                // or not numeric.
                if (source.PrintSetting.Staple != null)
                {
                    if (source.PrintSetting.Staple.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Staple.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintStapleType), tmp))
                            {
                                m_PrintSetting.Staple.Value = (PrintStapleType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                        }
                    }
                }

                // Punch is parsed the same way. A missing Punch element leaves the default of the
                // new settings object untouched.
                if (source.PrintSetting.Punch != null)
                {
                    if (source.PrintSetting.Punch.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Punch.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintPunchType), tmp))
                            {
                                m_PrintSetting.Punch.Value = (PrintPunchType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                        }
                    }
                }

                // Color uses PrintColorType and the same Undefined fallback for bad or unknown
                // codes.
                if (source.PrintSetting.Color != null)
                {
                    if (source.PrintSetting.Color.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Color.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintColorType), tmp))
                            {
                                m_PrintSetting.Color.Value = (PrintColorType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Color.Value = PrintColorType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Color.Value = PrintColorType.Undefined;
                        }
                    }
                }

                // Bind follows the same pattern; the extra parentheses in the null check change
                // nothing.
                if (source.PrintSetting.Bind != null)
                {
                    if ((source.PrintSetting.Bind.Value != null))
                    {
                        if (int.TryParse(source.PrintSetting.Bind.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintBindType), tmp))
                            {
                                m_PrintSetting.Bind.Value = (PrintBindType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                        }
                    }
                }

                // Assortment is parsed with the same rule, into PrintAssortmentType.
                if (source.PrintSetting.Assortment != null)
                {
                    if (source.PrintSetting.Assortment.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Assortment.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintAssortmentType), tmp))
                            {
                                m_PrintSetting.Assortment.Value = (PrintAssortmentType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                        }
                    }
                }

                // OutputStyle completes the group of plain enum settings that sit directly under
                // PrintSetting.
                if (source.PrintSetting.OutputStyle != null)
                {
                    if (source.PrintSetting.OutputStyle.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.OutputStyle.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintOutputStyleType), tmp))
                            {
                                m_PrintSetting.OutputStyle.Value = (PrintOutputStyleType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                        }
                    }
                }

                // Inside PageStamp each child element is optional and handled on its own, so a
                // partial PageStamp fills only the properties it contains.
                if (source.PrintSetting.PageStamp != null)
                {
                    if (source.PrintSetting.PageStamp.PageStampOn != null)
                    {
                        // The on/off state uses int.Parse and a direct cast with no IsDefined
                        // check. A numeric code outside PrintOnOffType is stored unchanged, and
                        // non-numeric text or a null Value throws.
                        m_PrintSetting.PageStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
                    }

                    if (source.PrintSetting.PageStamp.PagePosition != null)
                    {
                        if (source.PrintSetting.PageStamp.PagePosition.Value != null)
                        {
                            // The page-stamp position shares PrintStampPositionType with the
                            // date-stamp position parsed further down.
                            if (int.TryParse(source.PrintSetting.PageStamp.PagePosition.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintStampPositionType), tmp))
                                {
                                    m_PrintSetting.PageStamp.Position = (PrintStampPositionType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.PageStamp.PageStampCover != null)
                    {
                        if (source.PrintSetting.PageStamp.PageStampCover.Value != null)
                        {
                            // The cover-sheet choice falls back to
                            // PrintPageStampCoverSheetType.Undefined for bad or unknown codes.
                            if (int.TryParse(source.PrintSetting.PageStamp.PageStampCover.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintPageStampCoverSheetType), tmp))
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = (PrintPageStampCoverSheetType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.PageStamp.StartPageNo != null)
                    {
                        // The starting page number uses int.Parse, so it has no Undefined fallback
                        // and throws on bad text.
                        m_PrintSetting.PageStamp.StartingPageNumber = int.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
                    }

                    if (source.PrintSetting.PageStamp.StartChapterNo != null)
                    {
                        // The starting chapter number also uses int.Parse and throws on a null,
                        // non-numeric or out-of-range value.
                        m_PrintSetting.PageStamp.StartingChapterNumber = int.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
                    }

                    if (source.PrintSetting.PageStamp.PageType != null)
                    {
                        if (source.PrintSetting.PageStamp.PageType.Value != null)
                        {
                            // The page number style is read into PageStamp.NumberType with the
                            // usual fallback.
                            if (int.TryParse(source.PrintSetting.PageStamp.PageType.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintPageStampNumberType), tmp))
                                {
                                    m_PrintSetting.PageStamp.NumberType = (PrintPageStampNumberType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.PageStamp.PageColor != null)
                    {
                        if (source.PrintSetting.PageStamp.PageColor.Value != null)
                        {
                            // The page-stamp colour uses PrintStampColorType, the same enum as the
                            // date-stamp colour below.
                            if (int.TryParse(source.PrintSetting.PageStamp.PageColor.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintStampColorType), tmp))
                                {
                                    m_PrintSetting.PageStamp.Color = (PrintStampColorType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }

                if (source.PrintSetting.DateStamp != null)
                {
                    if (source.PrintSetting.DateStamp.DateStampOn != null)
                    {
                        // Like PageStampOn, the date-stamp on/off state is cast straight from
                        // int.Parse, with no IsDefined check and no fallback.
                        m_PrintSetting.DateStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
                    }

                    if (source.PrintSetting.DateStamp.DateKind != null)
                    {
                        if (source.PrintSetting.DateStamp.DateKind.Value != null)
                        {
                            // The DateKind and TimeKind codes fill DateStamp.DateFormat and
                            // DateStamp.TimeFormat, separately from the copy-protect pattern's own
                            // formats.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateKind.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintDateFormatType), tmp))
                                {
                                    m_PrintSetting.DateStamp.DateFormat = (PrintDateFormatType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.DateStamp.TimeKind != null)
                    {
                        if (source.PrintSetting.DateStamp.TimeKind.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.DateStamp.TimeKind.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintTimeFormatType), tmp))
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = (PrintTimeFormatType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.DateStamp.DatePosition != null)
                    {
                        if (source.PrintSetting.DateStamp.DatePosition.Value != null)
                        {
                            // The date-stamp position reuses PrintStampPositionType and its
                            // Undefined fallback.
                            if (int.TryParse(source.PrintSetting.DateStamp.DatePosition.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintStampPositionType), tmp))
                                {
                                    m_PrintSetting.DateStamp.Position = (PrintStampPositionType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.DateStamp.DateOnlyFirstPage != null)
                    {
                        if (source.PrintSetting.DateStamp.DateOnlyFirstPage.Value != null)
                        {
                            // DateOnlyFirstPage is read into DateStamp.Pages as a
                            // PrintDateStampPagesType code.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintDateStampPagesType), tmp))
                                {
                                    m_PrintSetting.DateStamp.Pages = (PrintDateStampPagesType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.DateStamp.DateColor != null)
                    {
                        if (source.PrintSetting.DateStamp.DateColor.Value != null)
                        {
                            // The date-stamp colour is the last DateStamp child; each one is
                            // optional on its own.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateColor.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintStampColorType), tmp))
                                {
                                    m_PrintSetting.DateStamp.Color = (PrintStampColorType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }

                // Jimon fills m_PrintSetting.CopyProtect and its Pattern and Detail parts; this is
                // the reverse of the Jimon section in ToReqStartPrintJob.
                if (source.PrintSetting.Jimon != null)
                {
                    if (source.PrintSetting.Jimon.JimonOn != null)
                    {
                        // The copy-protect on/off state uses int.Parse and a direct cast, so
                        // unknown numeric codes are kept and non-numeric text throws.
                        m_PrintSetting.CopyProtect.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.JimonOn.Value);
                    }

                    if (source.PrintSetting.Jimon.JimonPattern != null)
                    {
                        // Both the list object and its Value array must be present. Otherwise no
                        // pattern values are added.
                        if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null && source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null)
                        {
                            // 紙面パターンを格納しているフィールドに設定します。
                            foreach (string val in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value)
                            {
                                // Each entry is appended with int.Parse and a direct cast, with no
                                // IsDefined check. One bad entry throws and leaves the values
                                // before it already added.
                                this.m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)int.Parse(val));
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonPatternIndex != null)
                    {
                        // The preset stamp and user indexes come from the private helper. Any
                        // pattern index other than "1" to "8" must be numeric, or the helper's
                        // int.Parse throws here.
                        this.m_PrintSetting.CopyProtect.Pattern.PresetStamp = ToSelectedPrintCopyProtectPresetStampSetting(source.PrintSetting.Jimon.JimonPatternIndex);
                    }

                    if (source.PrintSetting.Jimon.JimonDateKind != null)
                    {
                        if (source.PrintSetting.Jimon.JimonDateKind.Value != null)
                        {
                            // The copy-protect date format is parsed into Pattern.DateFormat with
                            // the Undefined fallback.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDateKind.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintDateFormatType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = (PrintDateFormatType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonTimeKind != null)
                    {
                        if (source.PrintSetting.Jimon.JimonTimeKind.Value != null)
                        {
                            // The copy-protect time format goes into Pattern.TimeFormat the same
                            // way.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonTimeKind.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintTimeFormatType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = (PrintTimeFormatType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonEffect != null)
                    {
                        if (source.PrintSetting.Jimon.JimonEffect.Value != null)
                        {
                            // Effect belongs to CopyProtect.Detail, not Pattern, and falls back to
                            // PrintCopyProtectEffectType.Undefined.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonEffect.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectEffectType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = (PrintCopyProtectEffectType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonBackground != null)
                    {
                        if (source.PrintSetting.Jimon.JimonBackground.Value != null)
                        {
                            // The background choice goes into Detail.Background with the same
                            // fallback.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonBackground.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectBackgroundType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = (PrintCopyProtectBackgroundType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonNumberForm != null)
                    {
                        if (source.PrintSetting.Jimon.JimonNumberForm.Value != null)
                        {
                            // JimonNumberForm fills DistributionNumber.Value; its companion
                            // JimonStartNumber is read just below.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonNumberForm.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectDistributionNumberType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = (PrintCopyProtectDistributionNumberType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonStartNumber != null)
                    {
                        // The distribution start number uses int.Parse, so a null or malformed
                        // value throws instead of falling back.
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = int.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
                    }

                    if (source.PrintSetting.Jimon.JimonAngle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonAngle.Value != null)
                        {
                            // The angle code is kept only when PrintCopyProtectAngleType defines
                            // it; otherwise it becomes Undefined.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonAngle.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectAngleType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = (PrintCopyProtectAngleType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonColor != null)
                    {
                        if (source.PrintSetting.Jimon.JimonColor.Value != null)
                        {
                            // The copy-protect colour goes into Detail.Color, using
                            // PrintCopyProtectColorType, which is separate from the stamp colour
                            // enum.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonColor.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectColorType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = (PrintCopyProtectColorType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonStyle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonStyle.Value != null)
                        {
                            // JimonStyle maps back to Detail.TextSize, the reverse of the mapping
                            // in ToReqStartPrintJob.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonStyle.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectTextSizeType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = (PrintCopyProtectTextSizeType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonComposition != null)
                    {
                        if (source.PrintSetting.Jimon.JimonComposition.Value != null)
                        {
                            // Composition is parsed into Detail.Composition with the usual
                            // fallback.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonComposition.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectCompositionType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Composition = (PrintCopyProtectCompositionType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.JimonDensity != null)
                    {
                        if (source.PrintSetting.Jimon.JimonDensity.Value != null)
                        {
                            // Density is parsed into Detail.Density with the usual fallback.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDensity.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectDensityType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = (PrintCopyProtectDensityType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Jimon.CopyGuard != null)
                    {
                        // CopyGuard is a PrintOnOffType taken straight from int.Parse, with no
                        // IsDefined check.
                        m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
                    }

                    if (source.PrintSetting.Jimon.PasswordCopy != null)
                    {
                        // The password-copy switch uses the same direct int.Parse cast. A bad
                        // value throws before the password key below is read.
                        m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
                    }

                    if (source.PrintSetting.Jimon.PasswordCopyKey != null)
                    {
                        // The password string is copied as is, with no parsing or conversion.
                        m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
                    }

                    if (source.PrintSetting.Jimon.JimonLangcode != null)
                    {
                        // The language code is a plain int read with int.Parse, so it throws on
                        // null or non-numeric text.
                        m_PrintSetting.CopyProtect.Langcode = int.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
                    }

                    // Contrast is handled after Langcode in this method but before it in
                    // ToReqStartPrintJob; the order has no effect, since each field is
                    // independent.
                    if (source.PrintSetting.Jimon.JimonContrast != null)
                    {
                        if (source.PrintSetting.Jimon.JimonContrast.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonContrast.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintCopyProtectContrastType), tmp))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = (PrintCopyProtectContrastType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                            }
                        }
                    }
                }

                // The fold mode and the Z-fold choice are separate optional children, and each has
                // its own Undefined fallback.
                if (source.PrintSetting.Paperfold != null)
                {
                    if (source.PrintSetting.Paperfold.PaperfoldMode != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldMode.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldMode.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintPaperFoldType), tmp))
                                {
                                    m_PrintSetting.PaperFold.Value = (PrintPaperFoldType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                            }
                        }
                    }

                    if (source.PrintSetting.Paperfold.PaperfoldValue != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldValue.Value != null)
                        {
                            // The Z-fold code goes into PaperFold.ZFold and is checked against
                            // PrintPaperZFoldType.
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldValue.Value, out tmp))
                            {
                                if (Enum.IsDefined(typeof(PrintPaperZFoldType), tmp))
                                {
                                    m_PrintSetting.PaperFold.ZFold = (PrintPaperZFoldType)tmp;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                                }
                            }
                            else
                            {
                                // XML形式以外の値が記載されていたときの処理
                                m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                            }
                        }
                    }
                }

                // The output tray is the last setting parsed and follows the same fallback as the
                // other enum fields.
                if (source.PrintSetting.OutTray != null)
                {
                    if (source.PrintSetting.OutTray.Value != null)
                    {
                        // Non-numeric tray text and unknown tray codes both become
                        // PrintOutputTrayType.Undefined.
                        if (int.TryParse(source.PrintSetting.OutTray.Value, out tmp))
                        {
                            if (Enum.IsDefined(typeof(PrintOutputTrayType), tmp))
                            {
                                m_PrintSetting.OutputTray.Value = (PrintOutputTrayType)tmp;
                            }
                            else
                            {
                                m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                            }
                        }
                        else
                        {
                            // XML形式以外の値が記載されていたときの処理
                            m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                        }
                    }
                }
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の Session フィールドです。
        /// </summary>
        public string SessionID
        {
            // The getter returns the stored value as is, so it can be null after Parse copies a
            // null session ID.
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の ApplicationRegistration / ApplicationNo フィールドです。
        /// </summary>
        public int ApplicationNo
        {
            // The setter accepts any int without a range check; ToReqStartPrintJob sends it as a
            // decimal string.
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の ApplicationRegistration / ApplicationID フィールドです。
        /// </summary>
        public string ApplicationID
        {
            // The application ID is sent as is by ToReqStartPrintJob, even when empty.
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の User / ID フィールドです。
        /// </summary>
        public string UserID
        {
            // Setting this to null or "" leaves the user ID out of the outgoing request.
            get { return m_UserID; }
            set { m_UserID = value; }
        }

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の User / Name フィールドです。
        /// </summary>
        public string UserName
        {
            // Setting this to null or "" leaves the user name out of the outgoing request.
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// StartJob 要求 (ReqStartPrintJob) の PrintSetting フィールドです。
        /// </summary>
        public SelectedPrintSetting PrintSetting
        {
            // The setter replaces the object that ToReqStartPrintJob reads without checks. Parse
            // replaces it again whenever the source carries a PrintSetting.
            get { return m_PrintSetting; }
            set { m_PrintSetting = value; }
        }

        /// <summary>
        /// StartJob の基データオブジェクトを保持するフィールドです。
        /// </summary>
        public ReqStartPrintJob BaseObject
        {
            // Parse sets this to the object it parsed, while ToReqStartPrintJob always builds a
            // new object and never reads it.
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }
}
