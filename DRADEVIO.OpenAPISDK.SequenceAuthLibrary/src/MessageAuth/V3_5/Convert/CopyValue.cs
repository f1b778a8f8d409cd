/*
 * Copies values between the object models of MessageAuth3_5Library and SequenceAuthLibrary by
 * reflection. CopyTo walks a two-column table of dotted property paths: it reads each source value
 * with GetTargetObject, converts it with AToB and writes it back with SetValue. AToB recurses
 * through arrays and properties. For each non-array value it creates the counterpart type through
 * InstanceObject, whose type name comes from ConvertFullName and the namespace pair list that the
 * constructor fills once. Arrays are split by SeparateObject and rebuilt as typed arrays by
 * ToArrayObject, and only properties whose names match on both sides are copied.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using System.Collections;
    using System.Reflection;
    using System.Text;
    using MessageNS = DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF;
    using SequenceNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

    /// <summary>
    /// オブジェクトコピー使用サンプル
    /// </summary>
    /// <example>
    ///    CopyValue cv = new CopyValue();
    ///    //例 StringをArrayにコピー
    ///    String[] exa1 = {"111", "222" };
    ///    MessageNS.RolesOperation a = new MessageNS.RolesOperation();
    ///    String[,] exa2 = {
    ///       { "aaaa",   "RolesOperation.Operatioin"},
    ///       { "bbbb",   "RolesOperation.Operatioin"},
    ///       { "Scan",   "RolesOperation.Operatioin.Feature"},
    ///       { "Fax",    "RolesOperation.Operatioin.Feature"},
    ///       { "Print",  "RolesOperation.Operation.Feature"},
    ///       { "Stored", "RolesOperation.Operatioin.Feature.Segment"},
    ///       { "Send",   "RolesOperation.Operation.Feature.segment"},
    ///       { "AAA",    "RolesOperation.Operatioin.Feature.Pictogram"},
    ///       { "aaa",    "RolesOperation.Operatioin.Feature.Pictogram"},
    ///       { "bbb",    "RolesOperation.Operatioin.Feature.Descripition"},
    ///       { "ccc",    "RolesOperation.Operatioin.Feature.Descripition"}
    ///     };
    ///     cv.CopyTo(true, exa2, exa1, a);
    /// </example>
    internal class CopyValue
    {
        /// <summary>
        /// SDKメッセージのクラス名をセットしている
        /// </summary>
        private const string MESSAGE_HEADER = "MessageAuth3_5Library";

        /// <summary>
        /// SDKシーケンスのクラス名をセットしている
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        /// <summary>
        /// 名前空間変換用
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // AppReq
            AddAppReqNameSpaceKey("UserLogout");
            // Each AppReq name registers two pairs, one for the request namespace and one for the
            // response namespace. NotifyAuthenticate, for instance, adds ReqNotifyAuthenticateNS
            // with AppReqExtNotifyAuthenticateNS, and ResNotifyAuthenticateNS with
            // AppResExtNotifyAuthenticateNS. The sequence-side names must stay distinct across all
            // groups, because ConvertFullName stops at the first pair that matches.
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            // DevReq
            AddDevReqNameSpaceKey("Authenticate");
            // DevReq names follow the same two-pair pattern with the DevReqExt and DevResExt
            // prefixes. GetData thus maps ReqGetDataNS to DevReqExtGetDataNS and ResGetDataNS to
            // DevResExtGetDataNS. The MessageButton cases in ToArrayObject depend on exactly that
            // response pair.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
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
            AddDevReqNameSpaceKey("NotifyScreenData");
            // DevRpt
            AddDevRptNameSpaceKey("Disconnect");
            // Each DevRpt name adds a single pair rather than two, for example RptJobStatusNS with
            // DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // ここだけ名称が一致していないので
            // 信頼フレーム追加時は注意してください
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 名前空間を変換する
        /// </summary>
        /// <param name="s"> フルネームの文字列 </param>
        /// <returns> 変更後の文字列 </returns>
        private string ConvertFullName(string s)
        {
            // Splits a full type name such as
            // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.X" into segments;
            // index 2 is the library name and index 4 is the namespace under IF.
            string[] str = s.Split('.');

            // ライブラリ名を入れ替える
            if (str.Length > 3)
            {
                // Segment 2 holds the library name and is swapped in either direction, so the same
                // method maps message names to sequence names and back. A name with four segments
                // or fewer skips this step and keeps its library segment as it is.
                if (str[2].Equals(MESSAGE_HEADER))
                {
                    str[2] = SEQUENCE_HEADER;
                }
                else if (str[2].Equals(SEQUENCE_HEADER))
                {
                    str[2] = MESSAGE_HEADER;
                }
            }

            // 名前空間の変更
            if (str.Length > 5)
            {
                // The list is scanned in insertion order, and the first pair whose Key1 or Key2
                // equals segment 4 replaces it with the other key, so the lookup works both ways.
                // Names under IF.Common have Common as segment 4, which no pair holds, so only the
                // library changes. For example,
                // MessageAuth3_5Library.IF.Common.ControlNS.Selection becomes
                // SequenceAuthLibrary.IF.Common.ControlNS.Selection. The more-than-five check
                // skips names that end at the namespace itself.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(str[4]))
                    {
                        str[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(str[4]))
                    {
                        str[4] = kp.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots to form the counterpart full name that InstanceObject
            // hands to the Instance factories. A name with no dots comes back unchanged.
            StringBuilder res = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                if (i != 0)
                {
                    res.Append(".");
                }
                res.Append(str[i]);
            }
            return res.ToString();
        }
        /// <summary>
        /// 対応表に名前空間のキーを追加する（メソッド、クラス名を追加する）
        /// <param name="name"> キークラス名 </param>
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // All three Add methods keep the order Key1 = sequence-side name and Key2 =
            // message-side name. Because ConvertFullName tests both keys, every pair converts in
            // either direction.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// 対応表に名前空間のキーを追加する（メソッド、クラス名を追加する）
        /// <param name="name"> キークラス名 </param>
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same as the AppReq pairs but with the DevReqExt and DevResExt prefixes. Connect, for
            // example, gives ReqConnectNS with DevReqExtConnectNS, and ResConnectNS with
            // DevResExtConnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// 対応表に名前空間のキーを追加する（メソッド、クラス名を追加する）
        /// <param name="name"> キークラス名 </param>
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Adds one pair only, Rpt plus name plus NS with DevRptExt plus name plus NS.
            // Disconnect, for example, gives RptDisconnectNS and DevRptExtDisconnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        #region 変換メソッド
        /// <summary>
        /// 配列オブジェクトを作る
        /// </summary>
        /// <param name="ar"> ２次元配列 </param>
        /// <returns> オブジェクト </returns>
        private object ToArrayObject(ArrayList ar)
        {
            // The list comes from AToB and holds the already-converted elements, with null in each
            // slot whose source element failed to convert. A null list gives null.
            if (ar == null)
            {
                return null;
            }
            // ArrayList の情報から配列オブジェクトを作る
            if (0 < ar.Count)
            {
                object obj = null;
                // The first non-null element decides the element type of the new array, and
                // leading nulls are skipped. A list of null, Selection and Selection therefore
                // still yields a Selection array of length 3, with slot 0 left null.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // When every element is null there is no type to build from, and AToB then reports
                // the whole array as failed.
                if (obj == null)
                {
                    return null;
                }
                // Matches the exact full type name of the element, which after conversion is the
                // counterpart library's type, so each model type has one case per library. Every
                // element is cast to that type, so all non-null elements must share the first
                // one's type or the cast throws InvalidCastException. A type missing from this
                // switch falls to default and yields null, so an array property added to either
                // model needs a case here for both of its counterpart types.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            // String arrays are rebuilt element by element. AToB returns System
                            // values as the same reference, so the new array holds the very
                            // strings of the source array.
                            string[] obj2 = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (string)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ControlNS.Selection":
                        {
                            MessageNS.Common.ControlNS.Selection[] obj2 = new MessageNS.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.ControlNS.Selection)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageNS.Common.LinkButtonNS.LinkButton[] obj2 = new MessageNS.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return obj2;
                        }
                    // Selection exists under both ControlNS and SelectionDataNS in each library.
                    // Only the full name keeps them apart, so each needs its own case.
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageNS.Common.SelectionDataNS.Selection[] obj2 = new MessageNS.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageNS.Common.ValueListListNS.ValueList[] obj2 = new MessageNS.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceNS.Common.ControlNS.Selection[] obj2 = new SequenceNS.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.ControlNS.Selection)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceNS.Common.LinkButtonNS.LinkButton[] obj2 = new SequenceNS.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequenceNS.Common.SelectionDataNS.Selection[] obj2 = new SequenceNS.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return obj2;
                        }
                    // StatusErrorInfo sits in a namespace directly under IF that has no pair in
                    // the list. Only the library segment differs between this case and its
                    // message-side twin.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceNS.StatusInfoNS.StatusErrorInfo[] obj2 = new SequenceNS.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequenceNS.Common.ValueListListNS.ValueList[] obj2 = new SequenceNS.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceNS.Common.ControlNS.Control[] obj2 = new SequenceNS.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.ControlNS.Control)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ControlNS.Control":
                        {
                            MessageNS.Common.ControlNS.Control[] obj2 = new MessageNS.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.ControlNS.Control)ar[i];
                            }
                            return obj2;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageNS.StatusInfoNS.StatusErrorInfo[] obj2 = new MessageNS.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return obj2;
                        }
                    // AppRes.APInfoInfo SDK-2.5以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceNS.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj2 = new SequenceNS.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return obj2;
                        }
                    // AppRes.APInfoInfo SDK-2.5以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageNS.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj2 = new MessageNS.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return obj2;
                        }
                    // RespGetApplicationConfiguration.AuthenticationInformation SDK-3.0以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceNS.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj2 = new SequenceNS.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return obj2;
                        }
                    // RespGetApplicationConfiguration.AuthenticationInformation SDK-3.0以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageNS.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj2 = new MessageNS.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.UsableInterpreterList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceNS.Common.PrintFunctionInformationNS.InterpreterInfo[] obj2 = new SequenceNS.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.UsableInterpreterList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageNS.Common.PrintFunctionInformationNS.InterpreterInfo[] obj2 = new MessageNS.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.RawPortList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceNS.Common.PrintFunctionInformationNS.RawPortInfo[] obj2 = new SequenceNS.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.RawPortList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageNS.Common.PrintFunctionInformationNS.RawPortInfo[] obj2 = new MessageNS.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.UsableQueueList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceNS.Common.PrintFunctionInformationNS.Queue[] obj2 = new SequenceNS.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.UsableQueueList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageNS.Common.PrintFunctionInformationNS.Queue[] obj2 = new MessageNS.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.PrinterUriList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceNS.Common.PrintFunctionInformationNS.PrinterUri[] obj2 = new SequenceNS.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.PrinterUriList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageNS.Common.PrintFunctionInformationNS.PrinterUri[] obj2 = new MessageNS.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.OperationList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceNS.Common.PrintFunctionInformationNS.Operation[] obj2 = new SequenceNS.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return obj2;
                        }
                    // PrintFunctionInformation.OperationList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageNS.Common.PrintFunctionInformationNS.Operation[] obj2 = new MessageNS.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return obj2;
                        }

                    // ShortCutList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SequenceNS.Common.ShortCutListNS.ShortCut[] obj2 = new SequenceNS.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return obj2;
                        }
                    // ShortCutList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageNS.Common.ShortCutListNS.ShortCut[] obj2 = new MessageNS.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return obj2;
                        }
                    // DocumentChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            SequenceNS.Common.DocumentChargeListNS.DocumentCharge[] obj2 = new SequenceNS.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return obj2;
                        }
                    // DocumentChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            MessageNS.Common.DocumentChargeListNS.DocumentCharge[] obj2 = new MessageNS.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialAddressAccountList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SequenceNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj2 = new SequenceNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialAddressAccountList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj2 = new MessageNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialScanAddressChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            // Types nested in a request namespace carry that namespace in their
                            // full name. The NotifyCounter pair registered in the constructor maps
                            // ReqNotifyCounterNS to DevReqExtNotifyCounterNS, which is why the
                            // message-side case below uses that namespace.
                            SequenceNS.ReqNotifyCounterNS.SpecialScanAddressCharge[] obj2 = new SequenceNS.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialScanAddressChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            MessageNS.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] obj2 = new MessageNS.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialPrintAddressChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            SequenceNS.ReqNotifyCounterNS.SpecialPrintAddressCharge[] obj2 = new SequenceNS.ReqNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ReqNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
                            }
                            return obj2;
                        }
                    // SpecialPrintAddressChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            MessageNS.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[] obj2 = new MessageNS.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
                            }
                            return obj2;
                        }
                    // DestinationList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            SequenceNS.ReqNotifyCounterNS.Destination[] obj2 = new SequenceNS.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ReqNotifyCounterNS.Destination)ar[i];
                            }
                            return obj2;
                        }
                    // DestinationList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            MessageNS.DevReqExtNotifyCounterNS.Destination[] obj2 = new MessageNS.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevReqExtNotifyCounterNS.Destination)ar[i];
                            }
                            return obj2;
                        }
                    // RespGetData.MessageList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SequenceNS.ResGetDataNS.MessageButton[] obj2 = new SequenceNS.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ResGetDataNS.MessageButton)ar[i];
                            }
                            return obj2;
                        }
                    // RespGetData.MessageList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageNS.DevResExtGetDataNS.MessageButton[] obj2 = new MessageNS.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return obj2;
                        }
                    // ScanDocumentAccount SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SequenceNS.Common.AccountMapNS.ScanDocumentAccount[] obj2 = new SequenceNS.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // ScanDocumentAccount SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageNS.Common.AccountMapNS.ScanDocumentAccount[] obj2 = new MessageNS.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // DocumentAccountList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SequenceNS.Common.DocumentAccountListNS.DocumentAccount[] obj2 = new SequenceNS.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // DocumentAccountList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageNS.Common.DocumentAccountListNS.DocumentAccount[] obj2 = new MessageNS.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // FaxDocumentPrintResultList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            SequenceNS.ReqNotifyCounterNS.FaxDocument[] obj2 = new SequenceNS.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ReqNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return obj2;
                        }
                    // FaxDocumentPrintResultList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            MessageNS.DevReqExtNotifyCounterNS.FaxDocument[] obj2 = new MessageNS.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return obj2;
                        }
                    // MediaInfoList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceNS.Common.MediaInfoNS.MediaInfo[] obj2 = new SequenceNS.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return obj2;
                        }
                    // MediaInfoList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageNS.Common.MediaInfoNS.MediaInfo[] obj2 = new MessageNS.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return obj2;
                        }
                    // FaxMapList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SequenceNS.Common.AccountMapNS.FaxMap[] obj2 = new SequenceNS.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return obj2;
                        }
                    // FaxMapList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageNS.Common.AccountMapNS.FaxMap[] obj2 = new MessageNS.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return obj2;
                        }
                    // FaxDocumentAccount SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SequenceNS.Common.AccountMapNS.FaxDocumentAccount[] obj2 = new SequenceNS.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // FaxDocumentAccount SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageNS.Common.AccountMapNS.FaxDocumentAccount[] obj2 = new MessageNS.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return obj2;
                        }
                    // ScanDocumentChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            SequenceNS.ReqNotifyCounterNS.ScanDocumentCharge[] obj2 = new SequenceNS.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (SequenceNS.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return obj2;
                        }
                    // ScanDocumentChargeList SDK-3.1以降
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            MessageNS.DevReqExtNotifyCounterNS.ScanDocumentCharge[] obj2 = new MessageNS.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                obj2[i] = (MessageNS.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return obj2;
                        }
                    // Element types not listed above end here and reach the null return below.
                    default:
                        break;
                }
            }
            // Also reached for an empty list. Either way AToB turns the null into a failure, and
            // CopyTo then leaves the output property as it was.
            return null;
        }
        /// <summary> 
        /// オブジェクトを指定パスから取得する
        /// </summary> 
        /// <param name="target"> パス </param> 
        /// <param name="obj"> 一番上のオブジェクト </param> 
        private object GetTargetObject(string target, object obj)
        {
            // objList keeps each object reached along the path, so each segment is read from the
            // object found for the previous one.
            ArrayList objList = new ArrayList();
            string[] str = target.Split('.');
            objList.Add(obj);

            // Segment 0 names the root type and is never looked up. With
            // RolesOperation.Operation.Feature, the walk reads obj.Operation and then that value's
            // Feature.
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty with only a name finds public properties and matches
                // case-sensitively, so a path segment must spell the property exactly. A miss ends
                // the walk with null.
                System.Reflection.PropertyInfo targetPi = objList[i - 1].GetType().GetProperty(str[i]);
                if (targetPi == null)
                {
                    return null;
                }

                // A null value partway along also gives null, so a caller can't tell a missing
                // property from an unset one.
                object targetObj = targetPi.GetValue(objList[i - 1], null);
                if (targetObj == null)
                {
                    return null;
                }

                // objが取得できないと停止させる
                objList.Add(targetObj);
            }

            // For a one-segment path the loop never runs, and the root object itself comes back.
            return objList[objList.Count - 1];
        }
        /// <summary>
        /// 引数の名前空間に当たるインスタンスを生成する
        /// </summary> 
        /// <param name="typeName"> 名前空間の文字列 </param> 
        /// <returns> 生成したインスタンス </returns> 
        /// <remarks> 引数はフルネームクラス名が良い </remarks> 
        private object InstanceObject(string typeName)
        {
            // Strings get an empty placeholder. AToB then replaces it with the source string
            // itself, because the simple names match and the type is in the System namespace.
            if (typeName == "System.String")
            {
                return "";
            }

            // The factory is chosen by the library the name comes from. A message-library name is
            // converted to its sequence counterpart and built by this library's Instance, and any
            // other name is converted and passed to the message library's Instance.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth3_5Library") >= 0)
            {
                // 変換先から作成する
                Instance inst = new Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                // 変換元から作成する
                MessageAuth3_5Library.Instance inst = new MessageAuth3_5Library.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
        }
        /// <summary> 
        /// オブジェクトを分離するメソッド
        /// </summary> 
        /// <param name="obj"> 対象オブジェクト </param> 
        /// <returns> 分離後の配列 </returns> 
        /// <remarks> System名前空間はそのままの配列 </remarks> 
        private object[] SeparateObject(object obj)
        {
            // Turns an array from either model into an object[] so that AToB can convert its
            // elements one at a time. A null input gives null.
            if (obj == null)
            {
                return null;
            }

            // Arrays of System types, such as System.String[], are cast straight to object[]. For
            // string[] this works through array covariance and yields the same array, not a copy.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // Uses the same choice of factory as InstanceObject: an array whose type name contains
            // the message library goes to this library's Instance, and anything else goes to the
            // message library's Instance.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth3_5Library") >= 0)
            {
                // 変換先から作成する
                Instance inst = new Instance();
                return inst.Separate(obj);
            }
            else
            {
                // 変換元から作成する
                MessageAuth3_5Library.Instance inst = new MessageAuth3_5Library.Instance();
                return inst.Separate(obj);
            }
        }
        /// <summary> 
        /// オブジェクトに値をセットするメソッド
        /// </summary> 
        /// <param name="obj"> 対象オブジェクト </param> 
        /// <param name="str"> 指定パス </param> 
        /// <param name="Value"> セットする値 </param> 
        /// <returns> 値のセットの成否 </returns> 
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Only the last path segment is assigned. A null object in between ends the walk
            // with false.
            ArrayList objList = new ArrayList();
            objList.Add(obj);
            PropertyInfo targetPi = null;
            for (int i = 1; i < str.Length; i++)
            {
                targetPi = objList[i - 1].GetType().GetProperty(str[i]);
                // Gives false when a property name is missing or an object on the path is null.
                // In that case nothing at all has been assigned.
                if (targetPi == null)
                {
                    return false;
                }

                // On the last segment the value is set on the object collected for the previous
                // segment. For RolesOperation.Operation.Feature this amounts to
                // output.Operation.Feature = Value.
                if (i + 1 == str.Length)
                {
                    targetPi.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    // Earlier segments are only read, never created, so every intermediate object
                    // must already exist on the output before the copy.
                    object targetObj = targetPi.GetValue(objList[i - 1], null);
                    if (targetObj == null)
                    {
                        return false;
                    }
                    objList.Add(targetObj);
                }
            }
            return true;
        }
        #endregion

        // ***************************************************************
        // **********  以下は外部から呼び出される変換処理 *******************
        // ***************************************************************

        #region 外部から呼び出される変換メソッド
        /// <summary>
        /// オブジェクトをコピーする
        /// </summary> 
        /// <param name="bTo"> To設定は0 From設定は1 </param> 
        /// <param name="table"> 対応表 </param> 
        /// <param name="input"> 入力引数 </param>
        /// <param name="output"> 出力引数 </param>
        /// <remarks> A->Bにコピー To=0 From=1 </remarks> 
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must exist because every row walks property paths from them. A null is
            // rejected here, before any row is read.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int inputIndex = 0;
            int outputIndex = 0;
            // bTo picks the columns. With true, the source path is read from column 1 and written
            // to the path in column 0; with false it is the other way round, so one table serves
            // both directions.
            if (bTo)
            {
                inputIndex = 1;
            }
            else
            {
                outputIndex = 1;
            }
            // Length of a two-dimensional array counts every cell, so halving it gives the row
            // count of a two-column table. The eleven-row example table has Length 22 and runs the
            // loop eleven times.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source value is read for every row, even for rows that the type check below
                // skips. A missing or null source gives null, which AToB rejects.
                object converto = GetTargetObject(table[i, inputIndex], input);
                object ret = null;
                // Only rows whose output path begins with the simple type name of output are
                // applied, so one table can hold rows for several root types. With a
                // RolesOperation as output, a row starting with RolesOperation is used, and a row
                // starting with any other name is skipped.
                if (output.GetType().Name == table[i, outputIndex].Split('.')[0])
                {
                    // outputとtableの1行目が違うと読まない
                    ret = GetTargetObject(table[i, outputIndex], output);
                    // On success, ret holds a new counterpart object built by AToB rather than the
                    // value just read from the output.
                    if (AToB(converto, ref ret))
                    {
                        // The path is split again so SetValue can walk it from the output root.
                        // Its boolean result is not checked, so a row whose intermediate object is
                        // null leaves the output unchanged.
                        SetValue(output, table[i, outputIndex].Split('.'), ret);
                    }
                }
            }
        }
        #endregion


        #region 変換処理
        /// <summary>
        /// オブジェクトAをオブジェクトBにコピーする
        /// ただし、名前の一致する部分のみである
        /// </summary> 
        /// <param name="objA"> A側のオブジェクト </param> 
        /// <param name="objB"> B側のオブジェクト </param> 
        /// <returns> コピーの成否 </returns> 
        public bool AToB(object objA, ref object objB)
        {
            // A null source counts as a failed copy and leaves objB as it was, so callers keep
            // their target's current value.
            if (objA == null)
            {
                return false;
            }

            // 配列の場合
            if (objA.GetType().IsArray)
            {
                // memList collects one converted element per source element, keeping positions
                // aligned with the source array.
                ArrayList memList = new ArrayList();
                // Yields the source elements as object[]. A string[] comes back as itself, while
                // model arrays go through an Instance factory.
                object[] Arr = SeparateObject(objA);

                // 配列の要素数ループ
                foreach (object obj in Arr)
                {
                    object ret = null;
                    // Each element is converted recursively into a new counterpart. A failed
                    // element is stored as null instead of being dropped, so the rebuilt array has
                    // as many slots as the source.
                    if (AToB(obj, ref ret))
                    {
                        memList.Add(ret);
                    }
                    else
                    {
                        // 変換に失敗した配列
                        memList.Add(null);
                    }
                }
                // The element list becomes a typed array of the counterpart type. An empty source
                // array, an array with no convertible element, or an element type unknown to
                // ToArrayObject all end here with false.
                objB = ToArrayObject(memList);
                if (objB == null)
                {
                    return false;
                }
            }
            else // 配列でない場合
            {
                // For a non-array value, a new counterpart instance is created from the source's
                // full type name. A message-side Common.ControlNS.Selection, for example, yields a
                // sequence-side Common.ControlNS.Selection.
                objB = InstanceObject(objA.GetType().FullName);
                // A null counterpart ends the copy with false, and CopyTo then writes nothing for
                // that row.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // 配列でないときは生成できた
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System values such as strings are not copied member by member. objB takes
                    // the source reference itself, and the recursion stops here.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }

                    // Every public property of the source is looked up by name on the target, and
                    // properties present on only one side are ignored. Each value goes through a
                    // recursive AToB call, so nested model objects and arrays are rebuilt as
                    // counterpart types as well.
                    foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo tmpPi = objB.GetType().GetProperty(pi.Name);

                        if (tmpPi != null)
                        {
                            // The target's current value is read only to pass it by ref. AToB
                            // replaces it with a newly built value whenever the source value isn't
                            // null.
                            object obj_B = tmpPi.GetValue(objB, null);

                            // The property is written only after a successful conversion, so a
                            // null or unconvertible source value leaves the target property as the
                            // new instance had it.
                            if (AToB(pi.GetValue(objA, null), ref obj_B))
                            {
                                tmpPi.SetValue(objB, obj_B, null);
                            }
                        }
                    }
                }
            }
            // True is returned for every non-null source that gets this far. This includes a
            // non-array value whose counterpart has a different simple name and so received no
            // properties.
            return true;
        }
        #endregion
    }
}
