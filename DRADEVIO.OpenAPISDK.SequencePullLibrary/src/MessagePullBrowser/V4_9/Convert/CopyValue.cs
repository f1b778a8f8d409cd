/*
 * Copies values by reflection between objects of two parallel message type families, one under
 * MessagePullBrowser4_9Library and one under SequencePullLibrary. CopyTo walks a two-column table
 * of dotted property paths. For each row it reads the source value with GetTargetObject, converts
 * it with AToB and writes it back with SetValue. AToB recurses through arrays and public
 * properties, creating each counterpart from a type name rewritten by ConvertFullName.
 * ConvertFullName swaps the library segment and renames the message namespace through the pair
 * list filled in the constructor. Nothing changes that list after construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// CopyValueの実装クラス
    /// </summary>
    internal class CopyValue
    {
        //const定数
        private const string MESSAGE_HEADER = "MessagePullBrowser4_9Library";
        /// <summary>
        /// Both headers are compared against the third dot-separated segment of a type's full name,
        /// and each one is swapped for the other in ConvertFullName.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";

        //メンバー変数
        ArrayList m_NameSpaceKeyList = new ArrayList();

        //コンストラクタ
        public CopyValue()
        {
            // Each AddAppReqNameSpaceKey call adds two pairs, for example "UserLogout" gives
            // ReqUserLogoutNS↔AppReqExtUserLogoutNS and ResUserLogoutNS↔AppResExtUserLogoutNS.
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");
            // "ChangeScreen" was already registered above, so these two pairs are identical to
            // earlier ones; the first-match lookup never reaches them.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartStopPolling");

            // Each AddDevReqNameSpaceKey call adds Req/Res pairs mapped to DevReqExt/DevResExt,
            // for example "GetData" gives ReqGetDataNS↔DevReqExtGetDataNS.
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
            // "GetAccountMap" was also registered as an application request above.
            // ReqGetAccountMapNS therefore matches the earlier AppReqExt pair first, while
            // DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS through this
            // entry.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");

            // Report names add only one pair each, for example
            // RptJobStatusNS↔DevRptExtJobStatusNS, with no response counterpart.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //名前の違うネームスペース
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            // Added last, so these irregular pairs only take effect when no earlier entry matches.
            // ReqStartJobNS still maps to DevReqExtStartJobNS from the StartJob entry, while
            // AppReqExtStartJobNS maps back to ReqStartPrintJobNS.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// ネームスペースの変換
        /// </summary>
        /// <param name="s">ネームスペース</param>
        /// <returns>変更されたネームスペース</returns>
        private string ConvertFullName(string s)
        {
            // Segment 2 is the library name (e.g.
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF..."), so a name needs more than three
            // segments before it is swapped; shorter names pass through unchanged.
            string[] FullName = s.Split('.');
            // Worked example:
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.PrintObject" has six
            // segments. Segment 2 becomes MessagePullBrowser4_9Library, and segment 4 becomes
            // DevReqExtGetDataNS through the GetData pair.
            if (FullName.Length > 3)
            {
                // A segment 2 that matches neither header is left as it is, but the namespace
                // rename below still runs.
                if (FullName[2].Equals(MESSAGE_HEADER))
                {
                    FullName[2] = SEQUENCE_HEADER;
                }
                else if (FullName[2].Equals(SEQUENCE_HEADER))
                {
                    FullName[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is the message namespace (e.g. "ReqGetDataNS" in
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.X"); it is renamed only
            // when a type name follows it.
            if (FullName.Length > 5)
            {
                // Both directions are checked, so one pair list serves conversions either way. A
                // segment such as "ControlNS" in "...IF.Common.ControlNS.Selection" matches no
                // pair and stays unchanged.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(FullName[4]))
                    {
                        FullName[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(FullName[4]))
                    {
                        FullName[4] = kp.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots. A name that matched nothing comes back equal to the
            // input, for example "System.Int32".
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < FullName.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(FullName[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        ///　応用要求ネームスペースに追加
        /// </summary>
        /// <param name="name">ネームスペース</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Request and response namespaces are registered together, so a request name and its
            // response name always share the same suffix.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        ///　管理要求ネームスペースに追加
        /// </summary>
        /// <param name="name">ネームスペース</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        ///　管理レポートネームスペースに追加
        /// </summary>
        /// <param name="name">ネームスペース</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports have no response, so only a single pair is added.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListの要素型における名前空間の変換
        /// </summary>
        /// <param name="ar">ArrayListのオブジェクト</param>
        /// <returns>配列として変換したオブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list of only nulls, or an element
            // type not listed below. AToB treats any of these as a failed array conversion.
            if (ar == null) return null;
            if (0 < ar.Count)
            {
                object obj = null;
                // The array's element type is taken from the first non-null element. Every later
                // non-null element is cast to that same type, and a differing element makes the
                // cast throw InvalidCastException.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                if (obj == null) return null;

                // The switch matches the exact runtime full name. A subclass or any type not
                // listed falls to default and yields null, so a new array element type needs its
                // own case here.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] objs = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                // Null entries stay null in the typed array, keeping the positions
                                // given by AToB.
                                objs[i] = ((string)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequencePullLibrary.IF.Common.ControlNS.Selection[] objs = new SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] objs = new SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] objs = new SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] objs = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] objs = new SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            SequencePullLibrary.IF.Common.ControlNS.Control[] objs = new SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.ControlNS.Control)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo[] objs = new MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objs = new SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessagePullBrowser4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objs = new MessagePullBrowser4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objs = new SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessagePullBrowser4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objs = new MessagePullBrowser4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objs = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objs = new MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objs = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objs = new MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] objs = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Queue[] objs = new MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] objs = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] objs = new MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] objs = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Operation[] objs = new MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((MessagePullBrowser4_9Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] objs = new SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] objs = new SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            SequencePullLibrary.IF.ResGetDataNS.PrintObject[] objs = new SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i]);
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            SequencePullLibrary.IF.Common.DirectoryNS.Directory[] objs = new SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = ((SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i]);
                            }
                            return objs;
                        }
                    // These two sections have no braces of their own and share the switch's scope,
                    // which is why their array variables carry different names.
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton":
                        MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton[] msgObjs = new MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msgObjs[i] = (MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return msgObjs;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        SequencePullLibrary.IF.ResGetDataNS.MessageButton[] msgObjsn = new SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msgObjsn[i] = (SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return msgObjsn;
                    // Unlisted types end up at the final return null.
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        ///  名称からオブジェクトを取得する
        /// </summary>
        /// <returns>取得したオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // ar holds the chain of objects walked so far, so ar[i - 1] is always the parent of
            // the property named by strs[i].
            ArrayList ar = new ArrayList();
            string[] strs = target.Split('.');
            ar.Add(obj);
            // Segment 0 names the root object and is skipped. A one-segment path returns obj
            // itself, and for "A.B.C" the result is obj.B.C.
            for (int i = 1; i < strs.Length; i++)
            {
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(strs[i]);
                // A missing property or a null value anywhere on the path returns null, which
                // makes AToB return false so that row copies nothing.
                if (pi == null)
                {
                    return null;
                }
                object objWk = pi.GetValue(ar[i - 1], null);
                if (objWk == null)
                {
                    return null;
                }
                ar.Add(objWk);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// オブジェクトのインスタンスを作成する
        /// </summary>
        /// <param name="typeName">オブジェクトのフルネーム</param>
        /// <returns>生成したオブジェクトのインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are created directly instead of through a library
            // factory. AToB then replaces both with the source object itself, since their full
            // names begin with "System.".
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Any other name is converted toward MessagePullBrowser4_9Library, and that
                // library's Instance is asked to create it. Names that ConvertFullName leaves
                // unchanged, such as "System.Int32", reach Create as they are.
                DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列のオブジェクトを配列にして返す。
        /// </summary>
        /// <returns>オブジェクトの配列</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) from throwing on a full name shorter than
            // seven characters.
            if (obj.GetType().FullName.Length > 7)
            {
                // For example "System.String[]" is returned as its own object[], so each element
                // is fed back to AToB one by one.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // System.*の配列(System.String,System.Int32,System.Boolehなど)はそのまま返す。
                    return (object[])obj;
                }
            }

            // As in InstanceObject, the library named in the array's full name decides which
            // Instance does the splitting.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// オブジェクトに値をセットする
        /// </summary>
        /// <param name="obj">不定のオブジェクト型</param>
        /// <param name="str">値をセットする対象の名称</param>
        /// <param name="Value">セットする値</param>
        /// <returns>値をセットできた場合は、true。できなかった場合は、false</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo pi = null;
            // Segment 0 is the root type name and is skipped. For {"A","B","C"}, step 1 fetches
            // obj.B and step 2 sets C on that object.
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property returns false at once, leaving any values set on earlier
                // segments untouched.
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else
                {
                    // Only the last segment is assigned. For a one-segment path the loop body
                    // never runs and true is returned without setting anything.
                    if (str.Length == i + 1)
                    {
                        // ar[ar.Count - 1] is the same object as ar[i - 1] here, because one
                        // object is added per intermediate step.
                        pi.SetValue(ar[ar.Count - 1], Value, null);
                    }
                    else
                    {
                        // This reads an intermediate object on the path; a null here gives false.
                        object objWk = pi.GetValue(ar[i - 1], null);
                        if (objWk == null)
                        {
                            return false;
                        }
                        ar.Add(objWk);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 文字列テーブルの情報を基に、入力されたオブジェクトから出力されたオブジェクトへ情報をコピーする
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");

            // bTo chooses the direction: true reads the input path from column 1 and writes the
            // output path from column 0, and false reads column 0 and writes column 1.
            int i_offset = 0, o_offset = 0;
            if (bTo) { i_offset = 1; } else { o_offset = 1; }

            // For a two-column table, Length / 2 is the row count, for example 10 cells give 5
            // rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objInput = null;
                object objOutput = null;

                // objInput may be null when the path does not resolve. AToB then returns false and
                // that row is skipped.
                objInput = GetTargetObject(table[i, i_offset], input);

                // Name has no namespace, so a row applies when its output path starts with the
                // output object's short type name. Rows naming other types are skipped, which lets
                // one table serve several output types.
                string outputTypeName = output.GetType().Name;
                string tableOutputTypeName = table[i, o_offset].Split('.')[0];
                if (outputTypeName == tableOutputTypeName)
                {
                    // This value only seeds the ref argument; AToB replaces it with a newly built
                    // counterpart whenever the input is non-null.
                    objOutput = GetTargetObject(table[i, o_offset], output);
                    if (AToB(objInput, ref objOutput))
                    {
                        // The result of SetValue is discarded, so a path that cannot be written is
                        // passed over silently.
                        SetValue(output, table[i, o_offset].Split('.'), objOutput);
                    }
                }
            }
        }

        /// <summary>
        /// 入力されたオブジェクトから出力されたオブジェクトへコピーする
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Arrays are split into elements, each element is converted on its own, and the
                // results are rebuilt into a typed array.
                if (objA.GetType().IsArray)
                {
                    // 配列の場合
                    ArrayList saToB = new ArrayList();
                    object objWkA = null, objWkB = null;
                    foreach (object oAry in SeparateObject(objA))
                    {
                        objWkA = oAry;
                        objWkB = null;
                        // A fresh null is passed for each element, so every element gets a newly
                        // created counterpart.
                        if (AToB(objWkA, ref objWkB))
                        {
                            saToB.Add(objWkB);
                        }
                        else
                        {
                            // A failed element still takes a slot as null, so the output array
                            // keeps the input's length and order.
                            saToB.Add(null);
                        }
                    }
                    // Building fails when ToArrayObject cannot find a non-null element or does not
                    // list the element type, and the array then reports false.
                    objB = ToArrayObject(saToB);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // Any value passed in through objB is discarded here and replaced by a fresh
                    // instance of the converted type name.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    else if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    else if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (objA.GetType().FullName.Length > 7)
                        {
                            // Objects of System.* types, including strings and credentials, are
                            // passed through by reference instead of copied.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // System.*(System.String,System.Int32,System.Boolehなど)はそのまま返す。
                                objB = objA;
                                return true;
                            }
                        }
                        // Each public property of the source is matched by name on the target;
                        // properties missing on the target are skipped.
                        foreach (PropertyInfo piA in objA.GetType().GetProperties())
                        {
                            PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                            if (piB != null)
                            {
                                // The target's current value seeds the recursive call. A null
                                // source value makes AToB return false, so the target keeps the
                                // default from its constructor.
                                object objWkA = piB.GetValue(objB, null);
                                if (AToB(piA.GetValue(objA, null), ref objWkA))
                                {
                                    piB.SetValue(objB, objWkA, null);
                                }
                            }
                        }
                    }
                }
                // True means objB now holds a converted or passed-through value, even if no
                // property was copied.
                return true;
            }

            // A null source reports false, and callers then leave the target value as it was.
            return false;
        }
    }
}
