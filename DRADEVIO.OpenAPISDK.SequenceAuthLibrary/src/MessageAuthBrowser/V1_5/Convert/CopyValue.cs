/*
 * Copies data between two parallel object models, one whose type names contain
 * MessageAuthBrowser1_5Library and one whose type names contain SequenceAuthLibrary, walking both
 * with reflection. The constructor fills a table of namespace-segment pairs, and ConvertFullName
 * uses that table to turn a type's full name into the full name of its counterpart on the other
 * side. CopyTo reads a table of dotted property paths, fetches each source value with
 * GetTargetObject, converts it with AToB and stores the result with SetValue. AToB builds the
 * counterpart object through InstanceObject and copies properties of the same name, recursing into
 * them. Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject. The pair
 * list is filled only during construction and is only read afterwards.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// Holds one list of namespace-segment pairs per instance, so each instance builds its own copy
    /// of the table in its constructor.
    /// </summary>
    internal class CopyValue
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each application name adds two pairs, one for the request and one for the response,
            // for example ReqRebootNS with AppReqExtRebootNS and ResRebootNS with
            // AppResExtRebootNS. Pairs are stored in the order added, and ConvertFullName stops at
            // the first pair that matches.
            AddAppReqNameSpaceKey("UserLogout");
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

            // Device request names use the DevReqExt and DevResExt prefixes on the second side.
            // For example, GetData adds ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS with
            // DevResExtGetDataNS, which matches the ResGetDataNS and DevResExtGetDataNS namespaces
            // of the MessageButton cases in ToArrayObject.
            AddDevReqNameSpaceKey("Authenticate");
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


            // Report names add a single pair each and have no response counterpart, for example
            // RptJobStatusNS with DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix patterns of the helper methods, so it is built
            // by hand. DeviceInfoNS maps to AppResExtGetDeviceInfoNS.
            KeyPair DeviceInfoNS = new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS");

            // Added last, so any earlier pair whose Key1 or Key2 equals the same segment would win
            // over this one.
            m_NameSpaceKeyList.Add(DeviceInfoNS);
        }
        #endregion

        #region 非公開
        // ヘッダ名変更定義
        private const string MESSAGE_HEADER  = "MessageAuthBrowser1_5Library";
        /// <summary>
        /// MESSAGE_HEADER and SEQUENCE_HEADER are the two values that ConvertFullName swaps in the
        /// third dot-separated segment of a type name. A segment equal to either one is replaced by
        /// the other.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        /// <summary>
        /// Holds KeyPair entries whose Key1 is the SequenceAuthLibrary-side namespace segment (Req,
        /// Res or Rpt prefix) and whose Key2 is the MessageAuthBrowser1_5Library-side segment (App
        /// or Dev prefix with Ext). The list is searched linearly in insertion order.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// アセンブリFullName変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Maps a full type name to its counterpart on the other side. Example:
            // "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.Destination"
            // becomes "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination".
            // Any segment that matches no rule is kept unchanged.
            string kei = s;

            // アセンブリ名変更
            string[] keyList = kei.Split('.');

            // Needs at least four segments so that index 2 exists and something follows it. Names
            // such as "System.String", which have two segments, pass through with nothing changed.
            if (keyList.Length > 3)
            {
                // The comparison is ordinal and case-sensitive, and it only swaps a segment that
                // equals a header exactly; any other value in index 2 is left alone.
                if (keyList[2].Equals(CopyValue.MESSAGE_HEADER))
                {
                    keyList[2] = CopyValue.SEQUENCE_HEADER;
                }
                else if (keyList[2].Equals(CopyValue.SEQUENCE_HEADER))
                {
                    keyList[2] = CopyValue.MESSAGE_HEADER;
                }
            }
            // Requires six or more segments, so index 4 is a namespace and not the final type
            // name. For "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo",
            // index 4 is "Common", no pair matches, and only the library segment changes.
            if (keyList.Length > 5)
            {
                // Each pair is tested in both directions, so the same table serves conversion
                // either way. The break keeps a segment from being swapped back by a later pair.
                foreach (KeyPair k in m_NameSpaceKeyList)
                {
                    if (k.Key1.Equals(keyList[4]))
                    {
                        keyList[4] = k.Key2;
                        break;
                    }
                    else if (k.Key2.Equals(keyList[4]))
                    {
                        keyList[4] = k.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with "." in their original order. The result has exactly as
            // many segments as the input.
            StringBuilder sb = new StringBuilder();
            for (int loop = 0; loop < keyList.Length; loop++)
            {
                if (0 != loop)
                {
                    sb.Append(".");
                }
                sb.Append(keyList[loop]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// ネームスペースキーの追加(App)
        /// </summary>
        /// <param name="name">ネームスペース名</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For name "Confirm" this adds ReqConfirmNS with AppReqExtConfirmNS, then ResConfirmNS
            // with AppResExtConfirmNS.
            KeyPair pair = new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS");
            m_NameSpaceKeyList.Add(pair);

            pair = new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS");
            m_NameSpaceKeyList.Add(pair);
        }

        /// <summary>
        /// ネームスペースキーの追加(Dev Request,Response)
        /// </summary>
        /// <param name="name">ネームスペース名</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same shape as the application helper, but with the Dev prefix on the second key. For
            // example, StartJob adds ReqStartJobNS with DevReqExtStartJobNS.
            KeyPair pair = new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS");
            m_NameSpaceKeyList.Add(pair);

            // The response pair is added for every device request name, whether or not such a
            // response namespace is used.
            pair = new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS");
            m_NameSpaceKeyList.Add(pair);
        }

        /// <summary>
        /// ネームスペースキーの追加(Dev Report)
        /// </summary>
        /// <param name="name">ネームスペース名</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one pair is added here; names passed in get no Req or Res entries.
            KeyPair pair = new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS");
            m_NameSpaceKeyList.Add(pair);
        }



        /// <summary>
        /// ArrayへObjectを入力
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>　null / Object[]</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB turns into a failed copy.
            if (null == ar)
            {
                return null;
            }

            // An empty list skips the switch and falls through to the final return null, so an
            // empty source array is reported as a failed copy and not as an empty array.
            if (ar.Count > 0)
            {
                // The element type of the result comes from the first non-null item. For ["x",
                // null, "y"], the item is "x", the case "System.String" builds a string[3] and
                // null stays in position 1.
                object item = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        item = ar[i];
                        break;
                    }
                }
                // If every entry is null, no element type can be chosen, so null is returned.
                if (null == item)
                {
                    return null;
                }

                // The cases compare the runtime type's full name exactly. Each known type from
                // either library gets a strongly typed array of the same length with every entry
                // cast across. A later non-null entry of a different type would make its cast
                // fail.
                switch (item.GetType().FullName)
                {
                    // Strings come through AToB unchanged, so a source string[] is rebuilt as a
                    // new string[] holding the same references.
                    case "System.String":
                        {
                            string[] set = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (String)ar[i];
                            }
                            return set;
                        }
                    // From here on, cases come in pairs, one per library, for each element type
                    // that can appear in an array property. The result is typed as the library the
                    // converted elements belong to.
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.LinkButtonNS.LinkButton[] set = new MessageAuthBrowser1_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.SelectionDataNS.Selection[] set = new MessageAuthBrowser1_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.ValueListListNS.ValueList[] set = new MessageAuthBrowser1_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }                            
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Selection[] set = new SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] set = new SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] set = new SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] set = new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] set = new SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Control[] set = new SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo[] set = new MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] set = new SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] set = new MessageAuthBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] set = new SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] set = new MessageAuthBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] set = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return set;
                        }                    
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] set = new MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] set = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] set = new MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] set = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue[] set = new MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] set = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] set = new MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] set = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation[] set = new MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] set = new SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.ShortCutListNS.ShortCut[] set = new MessageAuthBrowser1_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] set = new SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[] set = new MessageAuthBrowser1_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] set = new SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] set = new MessageAuthBrowser1_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return set;
                        }
                    // NotifyCounter element types live in a message-specific namespace and not
                    // under Common. ConvertFullName maps ReqNotifyCounterNS and
                    // DevReqExtNotifyCounterNS to each other through the pairs added for
                    // NotifyCounter.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] set = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return set;
                        }                    
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] set = new MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] set = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.Destination[] set = new MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] set = new SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton[] set = new MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] set = new SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] set = new MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] set = new SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] set = new MessageAuthBrowser1_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] set = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] set = new MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] set = new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxMap[] set = new MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] set = new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] set = new MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] set = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] set = new MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] set = new SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return set;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageAuthBrowser1_5Library.IF.Common.MediaInfoNS.MediaInfo[] set = new MessageAuthBrowser1_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                set[i] = (MessageAuthBrowser1_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return set;
                        }


                    // An element type that is not listed here, including non-string System types,
                    // reaches the final return null, so the whole array copy fails.
                    default: break;
                }
            }
            // Shared exit for an empty list and for an element type that is not listed.
            return null;
        }

        /// <summary>
        /// ターゲットの階層のObjectを返す
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // listObj keeps the chain of objects visited, and entry i is the owner of the property
            // named by segment i+1.
            ArrayList listObj = new ArrayList();

            // The first segment names the root type and is never looked up. For "Root.A.B" the
            // walk reads obj.A and then obj.A.B.
            string[] strArray = target.Split('.');

            listObj.Add(obj);

            // With a single-segment target the loop does not run and obj itself is returned.
            for (int i = 1; i < strArray.Length; i++)
            {
                // GetProperty uses the default binding, which finds public properties by exact,
                // case-sensitive name. A missing name ends the walk with null.
                PropertyInfo info = listObj[i - 1].GetType().GetProperty(strArray[i]);
                if (null == info)
                {
                    return null;
                }
                // A null at any level stops the walk, so a partly filled source yields null rather
                // than an exception. CopyTo then skips that row.
                object getObj = info.GetValue(listObj[i - 1], null);
                if (null == getObj)
                {
                    return null;
                }
                listObj.Add(getObj);

            }

            // After the loop the last entry is the value at the end of the path.
            return listObj[listObj.Count - 1];
        }

        /// <summary>
        /// AssemblyFullName指定でインスタンス化
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings need no counterpart type. The empty string only marks success, and AToB
            // later replaces it with the source string.
            if (typeName.Equals("System.String"))
            {
                return "";
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library"))
            {
                // The source type belongs to MessageAuthBrowser1_5Library. The unqualified
                // Instance class is handed the converted name, which ConvertFullName has pointed
                // at SequenceAuthLibrary.
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name, including SequenceAuthLibrary types and non-string System
                // types, goes to MessageAuthBrowser1_5Library.Instance. ConvertFullName leaves
                // short System names unchanged.
                MessageAuthBrowser1_5Library.Instance ins = new MessageAuthBrowser1_5Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Objectから各項目を配列に入れて返す
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // A null array yields null. AToB's foreach over the result relies on a non-null array,
            // which holds because AToB only calls this method for a non-null array.
            if (null == obj)
            {
                return null;
            }

            // For System arrays such as "System.String[]", the object itself is returned as
            // object[]. This relies on array covariance, which holds for arrays of reference
            // types.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }

            // Library arrays are split by the Instance class of their own library, chosen by the
            // same name test InstanceObject uses.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                MessageAuthBrowser1_5Library.Instance ins = new MessageAuthBrowser1_5Library.Instance();
                return ins.Separate(obj);
            }
        }

        /// <summary>
        /// Property値を各オブジェクトに格納する
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same chain as GetTargetObject, again skipping the root segment, but stops
            // one level short so it can assign the last property.
            ArrayList listObj = new ArrayList();

            listObj.Add(obj);
            PropertyInfo pi = null;
            // A single-segment path skips the loop and returns true without assigning anything.
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property at any depth returns false. CopyTo ignores this result, so
                // the row is silently not written.
                pi = listObj[i - 1].GetType().GetProperty(str[i]);
                if (null == pi)
                {
                    return false;
                }
                // The last segment is reached when i+1 equals the segment count. For "Root.A.B"
                // this happens at i = 2, with obj.A as owner.
                if ((i + 1) == str.Length)
                {
                    // The last object in listObj is the owner of the final property.
                    pi.SetValue(listObj[listObj.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist on the target, because a null one
                    // stops the walk instead of being created.
                    object getObj = pi.GetValue(listObj[i - 1], null);
                    if (null == getObj)
                    {
                        return false;
                    }
                    listObj.Add(getObj);
                }
            }

            // true means the final assignment was made.
            return true;
        }
        #endregion

        #region 公開
        /// <summary>
        /// 因子データを取得する
        /// bTo = true のとき、input → output
        /// bTo = false のとき、output → input
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are required, because the walk starts from them and the output type name
            // is compared for every row.
            if (null == input)
            {
                throw (new ArgumentNullException("input"));
            }
            if (null == output)
            {
                throw (new ArgumentNullException("output"));
            }

            // Each table row holds two paths. inNum and outNum pick which column is read from
            // input and which is written to output.
            int inNum = 0;
            int outNum = 0;

            // With bTo true, column 1 is read from input and column 0 is written to output. With
            // bTo false the roles swap, so one table serves both directions.
            if (bTo)
            {
                inNum = 1;
            }
            else
            {
                outNum = 1;
            }

            // table.Length counts every cell, so dividing by two gives the row count for a table
            // with two columns. A [5,2] table has Length 10 and yields 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A null result here, from a missing property or a null value on the path, makes
                // AToB return false, and the row is skipped.
                object objA = GetTargetObject(table[i, inNum], input);
                object objB = null;

                // Only rows whose output path starts with the short class name of output are
                // applied. For row {"X.Name", "Y.Name"} with bTo true, input.Name is read, and
                // output is written only if its type's Name is "X".
                if (output.GetType().Name == table[i, outNum].Split('.')[0])
                {
                    // AToB assigns objB whenever objA is non-null, so the output property receives
                    // a newly built object in place of the one read here.
                    objB = GetTargetObject(table[i, outNum], output);
                    // A failed conversion leaves the existing output value untouched.
                    if (!AToB(objA, ref objB))
                    {
                        continue;
                    }
                    // The path is split again and the root segment skipped inside SetValue, so the
                    // value lands on the same property GetTargetObject read.
                    SetValue(output, table[i, outNum].Split('.'), objB);
                }
            }
        }

        /// <summary>
        /// 値をコピーする
        /// </summary>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // Returns false on null, and objB is left as the caller passed it. For properties,
            // this means the counterpart keeps whatever value its new instance already had.
            if (null == objA)
            {
                return false;
            }

            // Arrays are rebuilt element by element, because the element types of the two
            // libraries differ, and the result must be an array of the counterpart type.
            if(objA.GetType().IsArray)
            {
                ArrayList ar = new ArrayList();

                // Each element is converted on its own through a recursive call.
                object[] objList = SeparateObject(objA);
                foreach (object ob in objList)
                {
                    object setItem = null;
                    // A failed element is kept as null, so positions match the source. For a
                    // source of three elements where the middle one is null, the result has null
                    // at index 1.
                    if (AToB(ob, ref setItem))
                    {
                        ar.Add(setItem);
                    }
                    else
                    {
                        ar.Add(null);
                    }
                }

                // ToArrayObject picks the array type from the first non-null converted element. An
                // empty array or an array of only nulls therefore makes the whole copy fail.
                objB = ToArrayObject(ar);
                if (null == objB)
                {
                    return false;
                }
                return true;
            }

            //オブジェクト生成
            objB = InstanceObject(objA.GetType().FullName);
            // No counterpart instance means nothing can be copied, and the copy fails.
            if (null == objB)
            {
                return false;
            }

            if (null == objA.GetType())
            {
                return false;
            }
            if (null == objB.GetType())
            {
                return false;
            }

            // Properties are copied only when the short type names match. For types whose names
            // differ, the new counterpart object is returned as success with no properties copied.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // Types under System are passed through rather than rebuilt. The source value
                // itself becomes the result, so a string or number is copied as is.
                if ((7 < objA.GetType().FullName.Length)
                    && (objA.GetType().FullName.Substring(0, 7) == "System."))
                {
                    objB = objA;
                    return true;
                }

                // Each public property of the source is matched by name on the counterpart. Source
                // properties with no match are ignored.
                foreach (PropertyInfo piA in objA.GetType().GetProperties())
                {
                    PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                    if (null != piB)
                    {
                        // The counterpart's current value is read first, but a successful
                        // recursive call replaces it.
                        object objc = piB.GetValue(objB, null);
                        // The call recurses, so nested objects and arrays are converted through
                        // the same rules, and a null source property keeps the counterpart's
                        // value.
                        if (AToB(piA.GetValue(objA, null), ref objc))
                        {
                            // The converted value is written only on success, so failed nested
                            // copies never overwrite the counterpart's value.
                            piB.SetValue(objB, objc, null);
                        }
                    }
                }
            }

            // Reached both after copying properties and when the type names differed. In either
            // case objB holds a new counterpart instance.
            return true;
        }
        #endregion
    }
}
