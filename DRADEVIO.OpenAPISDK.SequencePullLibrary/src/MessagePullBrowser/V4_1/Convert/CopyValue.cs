/*
 * Copies values by reflection between two parallel families of types: one whose full names carry
 * MessagePullBrowser4_1Library as the third dot segment, and one that carries SequencePullLibrary
 * there. The two families' message namespaces differ by prefix, such as ReqXNS against
 * AppReqExtXNS or DevReqExtXNS. The constructor fills m_NameSpaceKeyList with these name pairs,
 * and ConvertFullName uses the list to turn a type name from either family into its counterpart.
 * CopyTo walks a two-column table of dotted property paths: GetTargetObject reads each source
 * value, AToB rebuilds it as counterpart objects, and SetValue writes the result into the
 * destination. AToB recurses through same-named public properties, creates each target object with
 * InstanceObject, splits arrays with SeparateObject and rebuilds them as typed arrays with
 * ToArrayObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Net;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    using Common = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
    using StatusInfoNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
    using ReqDeleteObjectNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
    using ReqStartJobNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
    using ResGetDataNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

    /// <summary>
    /// オブジェクトをコピーする。
    /// </summary>
    internal class CopyValue
    {
        #region 定数
        /// <summary>メッセージライブラリのNameSpaceヘッダ</summary>
        private const string MESSAGE_HEADER = "MessagePullBrowser4_1Library";
        /// <summary>シーケンスライブラリのNameSpaceヘッダ</summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        #endregion

        #region メンバ変数
        /// <summary>ネームスペースの変換リスト</summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// CopyValueクラスのコンストラクタ
        /// </summary>
        public CopyValue()
        {
            ////////////////////////////////////////
            // 登録を行うメッセージNameSpaceリスト
            ////////////////////////////////////////
            AddAppReqNameSpaceKey("UserLogout");
            // Registration order is the order in which ConvertFullName later searches the pairs,
            // and that search stops at the first match. Each App-side name adds two pairs to the
            // list: the Req/AppReqExt pair first, then the Res/AppResExt pair.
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
            AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            // Device-side names pair ReqXNS with DevReqExtXNS and ResXNS with DevResExtXNS. A name
            // already registered on the App side keeps mapping through the App pairs, because
            // those were added earlier.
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
            // Report names add one pair each, for example RptJobStatusNS with
            // DevRptExtJobStatusNS. The two pairs added after these do not follow the prefix
            // pattern, so they are written out by hand. StartPrintJob maps to AppReqExtStartJobNS,
            // which the Dev StartJob registration above never produces.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // StartPrintJob
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS","AppReqExtStartJobNS"));
            // GetDeviceInfo
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        #endregion

        #region メソッド

        // 変換先の型名を生成する
        // [入力]
        // [ s ] 型名
        // [出力]
        // [戻り値] 型名
        // [備考]
        private String ConvertFullName(String s)
        {
            // A full name is split into dot-separated segments. Index 2 holds the library header
            // and index 4 holds the message namespace. For example,
            // DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtStartJobNS.X has header
            // MessagePullBrowser4_1Library and namespace DevReqExtStartJobNS.
            String[] names = s.Split(new Char[] { '.' });
            // メッセージ、シーケンスのヘッダを入れ替える
            if (3 < names.Length)
            {
                // The header is swapped in whichever direction applies. A name whose third segment
                // is neither header, such as a System type, keeps that segment unchanged. For
                // example, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject
                // gets MessagePullBrowser4_1Library at index 2.
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }
            // NameSpace名を変換する  ReqStartPrintJobNS<=>AppReqExtStartJobNS
            if (5 < names.Length)
            {
                // Every pair is tested in both directions and the first match wins. A name
                // registered twice, such as GetAccountMap under both App and Dev, always maps
                // through the pair added first in the constructor. In the example above,
                // DevReqExtStartJobNS becomes ReqStartJobNS, and the result is
                // DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.X.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(names[4]))
                    {
                        names[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(names[4]))
                    {
                        names[4] = kp.Key1;
                        break;
                    }
                }
            }
            // The segments are rejoined with dots, so the result has as many segments as the
            // input. For a type under Common, such as
            // DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection, index 4 is
            // Common. No pair holds Common, so only the header changes and the Common types keep
            // the same path in both families.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < names.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(names[i]);
            }
            return sb.ToString();
        }

        #region App=>DevReqExt****NS、App<=DevResExt****NS

        // AppReqを登録する
        // [入力]
        // [ name ] 命令名
        private void AddAppReqNameSpaceKey(String name)
        {
            // For name Reboot this adds ReqRebootNS with AppReqExtRebootNS, then ResRebootNS with
            // AppResExtRebootNS. Each call therefore covers both the request and the response
            // namespace of one command.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        // DevReqを登録する
        // [入力]
        // [ name ] 命令名
        private void AddDevReqNameSpaceKey(String name)
        {
            // For name Connect this adds ReqConnectNS with DevReqExtConnectNS, then ResConnectNS
            // with DevResExtConnectNS. The request and response pairs are added in that order.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        // DevRptを登録する
        // [入力]
        // [ name ] レポート名
        private void AddDevRptNameSpaceKey(String name)
        {
            // Reports have no response side, so only the Rpt pair is added. For example,
            // Disconnect gives RptDisconnectNS with DevRptExtDisconnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        #endregion

        // ArrayListを配列に変換する
        // [入力]
        // [ ar ] 配列情報
        // [出力]
        // [戻り値] 配列情報
        // [備考]
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. AToB then reports failure for the array, and the destination
            // property is not written.
            if (ar == null)
            {
                return null;
            }
            else
            {
                // An empty list skips the switch and reaches the final return null. An empty
                // source array therefore converts to null, not to an empty typed array.
                if (0 < ar.Count)
                {
                    // The element type is taken from the first non-null element, because elements
                    // whose conversion failed were stored as null. For [null, Selection,
                    // Selection], index 1 decides the type.
                    object obj = null;
                    for (int i = 0; i < ar.Count; i++)
                    {
                        if (ar[i] != null)
                        {
                            obj = ar[i];
                            break;
                        }
                    }

                    // A list holding only nulls carries no type to build an array from, so the
                    // result is null.
                    if (obj == null)
                    {
                        return null;
                    }

                    // The exact runtime FullName picks the array type, so a subclass or any type
                    // not listed falls through to the final return null. Every element must be
                    // null or castable to the chosen type; a different type makes the cast throw
                    // InvalidCastException.
                    switch (obj.GetType().FullName)
                    {
                        case "System.String":
                            // The array is as long as the list, and null entries stay null at
                            // their index. For example, [a, null, c] becomes a three-element array
                            // with index 1 empty.
                            string[] strArray = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strArray[i] = (string)ar[i];
                            }
                            return strArray;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                            Common.ControlNS.Selection[] ControlNS_Selection_Array = new Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ControlNS_Selection_Array[i] = (Common.ControlNS.Selection)ar[i];
                            }
                            return ControlNS_Selection_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                            Common.LinkButtonNS.LinkButton[] LinkButtonNS_LinkButton_Array = new Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                LinkButtonNS_LinkButton_Array[i] = (Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return LinkButtonNS_LinkButton_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                            Common.SelectionDataNS.Selection[] SelectionDataNS_Selection_Array = new Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                SelectionDataNS_Selection_Array[i] = (Common.SelectionDataNS.Selection)ar[i];
                            }
                            return SelectionDataNS_Selection_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            StatusInfoNS.StatusErrorInfo[] StatusInfoNS_StatusErrorInfo_Array = new StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                StatusInfoNS_StatusErrorInfo_Array[i] = (StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return StatusInfoNS_StatusErrorInfo_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                            Common.ValueListListNS.ValueList[] ValueListListNS_ValueList_Array = new Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ValueListListNS_ValueList_Array[i] = (Common.ValueListListNS.ValueList)ar[i];
                            }
                            return ValueListListNS_ValueList_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                            Common.ControlNS.Control[] ControlNS_Control_Array = new Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ControlNS_Control_Array[i] = (Common.ControlNS.Control)ar[i];
                            }
                            return ControlNS_Control_Array;
                        // Cases for MessagePullBrowser4_1Library types serve copies in the other
                        // direction. When the source is a SequencePullLibrary array, AToB builds
                        // message-library elements, and those arrive here.
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo":
                            MessagePullBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo[] MessagePullBrowser4_1Library_StatusInfoNS_StatusErrorInfo_Array = new MessagePullBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_StatusInfoNS_StatusErrorInfo_Array[i] = (MessagePullBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return MessagePullBrowser4_1Library_StatusInfoNS_StatusErrorInfo_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceNS_AuthenticationDevice_Array = new Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationDeviceNS_AuthenticationDevice_Array[i] = (Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return AuthenticationDeviceNS_AuthenticationDevice_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            MessagePullBrowser4_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MessagePullBrowser4_1Library_AuthenticationDeviceNS_AuthenticationDevice_Array = new MessagePullBrowser4_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_AuthenticationDeviceNS_AuthenticationDevice_Array[i] = (MessagePullBrowser4_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return MessagePullBrowser4_1Library_AuthenticationDeviceNS_AuthenticationDevice_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array = new Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array[i] = (Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            MessagePullBrowser4_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MessagePullBrowser4_1Library_AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array = new MessagePullBrowser4_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array[i] = (MessagePullBrowser4_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return MessagePullBrowser4_1Library_AuthenticationInformationServerInformationNS_AuthenticationServerInformation_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            Common.PrintFunctionInformationNS.InterpreterInfo[] PrintFunctionInformationNS_InterpreterInfo_Array = new Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrintFunctionInformationNS_InterpreterInfo_Array[i] = (Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return PrintFunctionInformationNS_InterpreterInfo_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MessagePullBrowser4_1Library_PrintFunctionInformationNS_InterpreterInfo_Array = new MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_PrintFunctionInformationNS_InterpreterInfo_Array[i] = (MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return MessagePullBrowser4_1Library_PrintFunctionInformationNS_InterpreterInfo_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            Common.PrintFunctionInformationNS.RawPortInfo[] PrintFunctionInformationNS_RawPortInfo_Array = new Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrintFunctionInformationNS_RawPortInfo_Array[i] = (Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return PrintFunctionInformationNS_RawPortInfo_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MessagePullBrowser4_1Library_PrintFunctionInformationNS_RawPortInfo_Array = new MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_PrintFunctionInformationNS_RawPortInfo_Array[i] = (MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return MessagePullBrowser4_1Library_PrintFunctionInformationNS_RawPortInfo_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            Common.PrintFunctionInformationNS.Queue[] PrintFunctionInformationNS_Queue_Array = new Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrintFunctionInformationNS_Queue_Array[i] = (Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return PrintFunctionInformationNS_Queue_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                            MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Queue[] MessagePullBrowser4_1Library_PrintFunctionInformationNS_Queue_Array = new MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_PrintFunctionInformationNS_Queue_Array[i] = (MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return MessagePullBrowser4_1Library_PrintFunctionInformationNS_Queue_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            Common.PrintFunctionInformationNS.PrinterUri[] PrintFunctionInformationNS_PrinterUri_Array = new Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrintFunctionInformationNS_PrinterUri_Array[i] = (Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return PrintFunctionInformationNS_PrinterUri_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MessagePullBrowser4_1Library_PrintFunctionInformationNS_PrinterUri_Array = new MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_PrintFunctionInformationNS_PrinterUri_Array[i] = (MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return MessagePullBrowser4_1Library_PrintFunctionInformationNS_PrinterUri_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            Common.PrintFunctionInformationNS.Operation[] PrintFunctionInformationNS_Operation_Array = new Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrintFunctionInformationNS_Operation_Array[i] = (Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return PrintFunctionInformationNS_Operation_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                            MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Operation[] MessagePullBrowser4_1Library_PrintFunctionInformationNS_Operation_Array = new MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                MessagePullBrowser4_1Library_PrintFunctionInformationNS_Operation_Array[i] = (MessagePullBrowser4_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return MessagePullBrowser4_1Library_PrintFunctionInformationNS_Operation_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                            ReqDeleteObjectNS.PrintObject[] ReqDeleteObjectNS_PrintObject_Array = new ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ReqDeleteObjectNS_PrintObject_Array[i] = (ReqDeleteObjectNS.PrintObject)ar[i];
                            }
                            return ReqDeleteObjectNS_PrintObject_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                            ReqStartJobNS.PrintObject[] ReqStartJobNS_PrintObject_Array = new ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ReqStartJobNS_PrintObject_Array[i] = (ReqStartJobNS.PrintObject)ar[i];
                            }
                            return ReqStartJobNS_PrintObject_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                            ResGetDataNS.PrintObject[] ResGetDataNS_PrintObject_Array = new ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ResGetDataNS_PrintObject_Array[i] = (ResGetDataNS.PrintObject)ar[i];
                            }
                            return ResGetDataNS_PrintObject_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                            Common.DirectoryNS.Directory[] DirectoryNS_Directory_Array = new Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                DirectoryNS_Directory_Array[i] = (Common.DirectoryNS.Directory)ar[i];
                            }
                            return DirectoryNS_Directory_Array;
                        case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton":
                            MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton[] DevResExtGetDataNS_MessageButton_Array = new MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                DevResExtGetDataNS_MessageButton_Array[i] = (MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return DevResExtGetDataNS_MessageButton_Array;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                            ResGetDataNS.MessageButton[] ResGetDataNS_MessageButton_Array = new ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ResGetDataNS_MessageButton_Array[i] = (ResGetDataNS.MessageButton)ar[i];
                            }
                            return ResGetDataNS_MessageButton_Array;
                    }
                }
                // Reached for an empty list or an element type with no case above.
                return null;
            }
        }

        // オブジェクトを指定して値を取り出す
        // [入力]
        // [ target ] 対象文字列 "String1.String2"
        // [ obj ] オブジェクト
        // [出力]
        // [戻り値] 対象のメンバー
        // [備考]
        private object GetTargetObject(string target, object obj)
        {
            // ar keeps the chain of objects walked so far. Each step reads its property from the
            // previous entry.
            ArrayList ar = new ArrayList();

            // Segment 0 names the root and is not navigated. "Root.A.B" reads obj.A and then
            // obj.A.B, and a one-segment path returns obj itself.
            string[] work = target.Split(new char[] { '.' });

            ar.Add(obj);
            for (int i = 1; i < work.Length; i++)
            {
                // The lookup is case-sensitive and finds only public properties. A missing name
                // ends the walk with null instead of throwing.
                PropertyInfo objInfo = ar[i - 1].GetType().GetProperty(work[i]);
                if (objInfo == null)
                {
                    return null;
                }
                object addObj = objInfo.GetValue(ar[i - 1], null);
                // A null in the middle of the path also gives null. CopyTo passes that to AToB,
                // which fails on null, so the row writes nothing.
                if (addObj == null)
                {
                    return null;
                }
                ar.Add(addObj);
            }
            return ar[ar.Count - 1];
        }

        // 型名を指定してインスタンスを生成する
        // [入力]
        // [ typeName ] 型名
        // [出力]
        // [戻り値] インスタンス
        private object InstanceObject(string typeName)
        {
            // Strings get a placeholder instance only so that AToB's type-name check can pass.
            // AToB then replaces the placeholder with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential is built directly rather than through an Instance factory. Its
                // System. prefix then makes AToB hand over the source reference.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library"))
            {
                Instance inst = new Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name, including System types such as System.Int32, goes to the
                // message-library factory. A name with fewer than four segments passes through
                // ConvertFullName unchanged.
                MessagePullBrowser4_1Library.Instance inst = new MessagePullBrowser4_1Library.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
        }

        // 配列オブジェクトを要素に分解する
        // [入力]
        // [ obj ] 配列オブジェクト
        // [出力]
        // [戻り値] 要素の配列
        // [備考]
        private Object[] SeparateObject(Object obj)
        {
            // AToB enumerates the result directly, so null is returned only for null input, and
            // AToB never calls this with null.
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring from throwing ArgumentOutOfRangeException on a type
            // name shorter than seven characters.
            if (7 < obj.GetType().FullName.Length)
            {
                if ("System." == obj.GetType().FullName.Substring(0, 7))
                {
                    // System arrays are cast directly. This works for reference-type elements such
                    // as System.String[], through array covariance. A value-type array such as
                    // System.Int32[] is not an object[] and would throw InvalidCastException here.
                    return (object[])obj;
                }
            }
            // An array type's FullName is its element name plus "[]", so the same family check as
            // in InstanceObject applies.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library"))
            {
                Instance inst = new Instance();
                return inst.Separate(obj);
            }
            else
            {
                MessagePullBrowser4_1Library.Instance inst = new MessagePullBrowser4_1Library.Instance();
                return inst.Separate(obj);
            }
        }

        // 値を指定して値を設定する
        // [入力]
        // [ obj ] オブジェクト
        // [ str ] 設定先のメンバー名
        // [ Value ] 値
        // [出力]
        // [戻り値] 成功=true、失敗=false
        private bool SetValue(object obj, String[] str, object Value)
        {
            // The path has the same form as in GetTargetObject: segment 0 is the root and is not
            // navigated. Only the last named property is assigned. Intermediate objects are read,
            // not created; a null one gives false.
            ArrayList ar = new ArrayList();
            // Index i-1 of ar always holds the object that owns segment i, because each earlier
            // step added exactly one entry.
            ar.Add(obj);
            PropertyInfo objInfo = null;
            for (int i = 1; i < str.Length; i++)
            {
                objInfo = ar[i - 1].GetType().GetProperty(str[i]);
                if (objInfo == null)
                {
                    return false;
                }
                // Only the final segment is written. The value must be assignable to that property
                // and the property must have a setter, or reflection throws ArgumentException.
                if (i + 1 == str.Length)
                {
                    // ar[ar.Count - 1] is the same object as ar[i - 1] at this point, which is the
                    // owner of the last segment.
                    objInfo.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object nextObj = objInfo.GetValue(ar[i - 1], null);
                    if (nextObj == null)
                    {
                        return false;
                    }
                    ar.Add(nextObj);
                }
            }
            // A one-segment path skips the loop and returns true without writing anything.
            return true;
        }

        /// <summary>
        /// 変換テーブルに従ってメンバーをコピーする。
        /// </summary>
        /// <param name="bTo">変換方向</param>
        /// <param name="table">変換テーブル</param>
        /// <param name="input">コピー元</param>
        /// <param name="output">コピー先</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required up front, because every row either reads from input or
            // writes into output.
            if (input == null)
            {
                throw (new System.ArgumentNullException("input"));
            }
            if (output == null)
            {
                throw (new System.ArgumentNullException("output"));
            }

            // j is the source column and k the destination column. With bTo true, column 1 is read
            // and column 0 written; with bTo false it is the reverse, so one table serves both
            // directions.
            int j = 0;
            int k = 0;
            if (bTo)
            {
                j = 1;
            }
            else
            {
                k = 1;
            }

            // Length counts every cell of the two-dimensional table, so halving it gives the row
            // count for a two-column table. For example, 3 rows give Length 6 and 3 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object inputObj = GetTargetObject(table[i, j], input);	// 入力データ
                object outputObj = null;                                // 出力データ
                // This is the short type name without namespace. For example, a destination of
                // type ...ResGetDataNS.PrintObject is compared as PrintObject.
                string outputStr = output.GetType().Name;
                string searchStr = table[i, k];
                // Only rows whose destination path starts with the output's type name apply. Rows
                // for other types are skipped, so one table can list paths for several message
                // types. The input path's first segment is not checked.
                if (outputStr == searchStr.Split(new char[] { '.' })[0])
                {
                    // The current destination value is passed in, but AToB always assigns a new
                    // object or array through ref. The destination is replaced, not merged.
                    outputObj = GetTargetObject(table[i, k], output);
                    // When conversion fails, for example on a null source value, the destination
                    // keeps its old value. The result of SetValue is not checked.
                    if (AToB(inputObj, ref outputObj))
                    {
                        SetValue(output, table[i, k].Split(new char[] { '.' }), outputObj);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトの型を指定してメンバーをコピーする。
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>成功=true、失敗=false</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // Null is the one input that yields false without touching objB. Callers then leave
            // their target as it was.
            if (objA == null)
            {
                return false;
            }

            // Arrays are handled before the type-name match below, because array elements are
            // converted one at a time.
            if (objA.GetType().IsArray == true)
            {
                ArrayList ar = new ArrayList();
                // SeparateObject returns null only for null input, which was ruled out above, so
                // the foreach always has an array.
                object[] objs = SeparateObject(objA);
                foreach (object a in objs)
                {
                    object b = null;
                    // Each element gets a fresh target, because b starts as null and AToB creates
                    // the counterpart itself.
                    if (AToB(a, ref b))
                    {
                        ar.Add(b);
                    }
                    else
                    {
                        // A failed element is kept as a null slot, so indexes line up with the
                        // source array.
                        ar.Add(null);
                    }
                }
                // An empty array, an all-null result or an unlisted element type all give null
                // here, and the array copy counts as failed.
                objB = ToArrayObject(ar);
                if (objB == null)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // The counterpart type is created from the converted full name. An existing objB
                // passed in by the caller is discarded at this point.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Properties are copied only when both short names match, for example Selection to
                // Selection. If the factory returns a type with another name, true is still
                // returned with the new, unfilled instance.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // System types are not walked property by property. objB takes the source
                        // reference, which for strings and NetworkCredential means both sides
                        // share the same object.
                        if ("System." == objA.GetType().FullName.Substring(0, 7))
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // Only public properties are visited. A property of A with no same-named
                    // public property on B is skipped silently.
                    PropertyInfo[] ainfos = objA.GetType().GetProperties();
                    foreach (PropertyInfo ainfo in ainfos)
                    {
                        PropertyInfo binfo = objB.GetType().GetProperty(ainfo.Name);
                        if (binfo != null)
                        {
                            // B's current value is passed in by ref, but the recursive call
                            // replaces it with a freshly built value.
                            Object bObj = binfo.GetValue(objB, null);
                            // A null source property returns false here, so the target property
                            // keeps whatever the factory gave it.
                            if (AToB(ainfo.GetValue(objA, null), ref bObj))
                            {
                                // The converted value must fit B's property type and B needs a
                                // setter, or reflection throws ArgumentException.
                                binfo.SetValue(objB, bObj, null);
                            }
                        }
                    }
                }
                // This point is reached both after a full property copy and when the short names
                // differ.
                return true;
            }
        }
        #endregion
    }
}
