/*
 * Copies object graphs between two parallel families of generated interface types, one under
 * SequencePullLibrary and one under MessagePull4_7Library, in either direction. A type name is
 * mapped to its counterpart by swapping the library segment and a namespace segment, using a pair
 * table the constructor builds. The counterpart instance is then created by that name. CopyTo
 * walks a table of dotted property paths, reads each source value by reflection, converts it with
 * AToB, and writes the result into the output at the matching path. AToB recurses through public
 * properties and array elements, and ToArrayObject rebuilds the converted elements as typed
 * arrays.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    /// <summary>
    /// Each instance owns its own pair list. The constructor fills it once and afterwards it is
    /// only read, so conversions need no setup beyond construction.
    /// </summary>
    class CopyValue
    {

        /// <summary>
        /// ConvertFullName exchanges this library segment with SEQUENCE_HEADER. It is compared
        /// ordinally against the third dot-separated segment of a full type name, so that segment
        /// must match exactly, including case.
        /// </summary>
        private const String MESSAGE_HEADER = "MessagePull4_7Library";

        /// <summary>
        /// Counterpart of MESSAGE_HEADER. A third segment equal to either constant is replaced by
        /// the other, and any other value is left as it is.
        /// </summary>
        private const String SEQUENCE_HEADER = "SequencePullLibrary";

        /// <summary>
        /// namespaceの変更が行われるキー名のリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();


        /// <summary>
        /// Fills the pair list in a fixed order that matters. ConvertFullName stops at the first
        /// pair matching either side, so when the same key is registered twice, the earlier
        /// registration decides the result.
        /// </summary>
        public CopyValue()
        {
            //Sequence->Message Sequence(Req) -> App(Req) Sequence(Res) -> App(Res)
            AddAppReqNameSpaceKey("UserLogout");
            // Each call adds two pairs, one for the request and one for the response namespace.
            // For "Confirm" these are ReqConfirmNS with AppReqExtConfirmNS, and ResConfirmNS with
            // AppResExtConfirmNS.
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
            // ChangeScreen is already registered above, so these pairs repeat earlier ones. The
            // break in ConvertFullName keeps the repeat from swapping a converted segment back.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            //App(Req) SequenceApp(Res) -> App(Req) MessageApp(Res)
            AddDevReqNameSpaceKey("Authenticate");
            // Device request names map to DevReqExt and DevResExt namespaces. For example,
            // "GetData" gives ReqGetDataNS with DevReqExtGetDataNS, and ResGetDataNS with
            // DevResExtGetDataNS.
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
            // GetAccountMap was also registered as an app request, and that earlier pair wins on
            // the Sequence side. ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS, while
            // DevReqExtGetAccountMapNS, which matches only this later pair, converts back to
            // ReqGetAccountMapNS.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            //App(Req) SequenceApp(Rpt) -> App(Req) MessageApp(Rpt)
            AddDevRptNameSpaceKey("Disconnect");
            // Reports add a single pair each, such as RptJobStatusNS with DevRptExtJobStatusNS,
            // because no response namespace is registered for them.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix pattern of the helper methods, so it is added
            // directly: DeviceInfoNS maps to AppResExtGetDeviceInfoNS and back.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 完全修飾名を変換します
        /// </summary>
        /// <param name="s">変換元</param>
        /// <returns>変換先の完全修飾名</returns>
        private String ConvertFullName(String s)
        {
                // Full names are split on '.', and fixed segment positions are rewritten. For
                // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject", segment
                // 2 is the library name and segment 4 is the namespace key. The result is
                // "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS.PrintObject".
                // The segment positions are assumed, so a name with a different prefix depth is
                // rewritten at the wrong places or not at all.
                String[] nameSpaces = s.Split('.');


                // Segment 2 is touched only when the name has four or more segments, so short
                // names such as "System.String" pass through unchanged.
                if (nameSpaces.Length > 3)
                {
                    if (nameSpaces[2].Equals(MESSAGE_HEADER))
                    {
                        nameSpaces[2] = SEQUENCE_HEADER;
                    }
                    else if (nameSpaces[2].Equals(SEQUENCE_HEADER))
                    {
                        nameSpaces[2] = MESSAGE_HEADER;
                    }
                }

                // Segment 4 is swapped only when there are at least six segments, that is, when
                // something follows the namespace segment. With
                // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection", segment
                // 4 is "Common", which matches no pair, so only the library segment changes.
                if (nameSpaces.Length > 5)
                {
                        // Pairs are scanned in insertion order and matched in both directions, so
                        // one table serves conversions either way.
                        foreach (KeyPair p in m_NameSpaceKeyList)
                        {
                            if (p.Key1.Equals(nameSpaces[4]))
                            {
                                nameSpaces[4] = p.Key2;
                                // Leaving right after a replacement matters for repeated pairs.
                                // Without the break, ReqChangeScreenNS would become
                                // AppReqExtChangeScreenNS and then be swapped back by the second
                                // ChangeScreen registration.
                                break;
                            }
                            else if (p.Key2.Equals(nameSpaces[4]))
                            {
                                nameSpaces[4] = p.Key1;
                                break;
                            }
                        }
                }

                // Rejoins the segments with '.', giving the input name with at most segments 2 and
                // 4 replaced.
                StringBuilder result = new StringBuilder();
                for (int i = 0; i < nameSpaces.Length; i++)
                {
                    if (i != 0)
                        result.Append(".");
                    result.Append(nameSpaces[i]);
                }

                return result.ToString();
        }

        /// <summary>
        /// アプリからのリクエスト定義のネームスペース置換情報を追加します
        /// </summary>
        /// <param name="name">クラス名</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            // Both pairs are appended at the end of the list, so their priority against duplicate
            // keys is set by the order of calls in the constructor.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// 装置へのリクエストのネームスペース置換情報を追加します
        /// </summary>
        /// <param name="name">クラス名</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // Follows the same pattern, but with DevReqExt and DevResExt on the MessagePull side.
            // The Sequence-side keys Req...NS and Res...NS have the same form as those of
            // AddAppReqNameSpaceKey, which is why a name registered in both groups matters.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// 装置からのレポートのネームスペース置換情報を追加します
        /// </summary>
        /// <param name="name">クラス名</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            // Registers only the report namespace; no Res pair is added.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListをArrayに変換します
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Array</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB treats as a failed array copy.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the switch and reaches the final return null, so an empty source
            // array is reported as not copied.
            if (0 < ar.Count)
            {
                //Elementの中で1つ目のNULL以外のオブジェクトをコピーします。
                object check = null;
                int i = 0;
                // Null entries come from elements AToB could not convert. The element type is
                // taken from the first non-null entry; for [null, Selection, null], check is index
                // 1.
                for (; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        check = ar[i];
                        break;
                    }
                }

                // When every entry is null there is no type to build an array of, so null is
                // returned.
                if (check == null)
                {
                    return null;
                }

                //型の判定
                switch (check.GetType().FullName)
                {
                    // The typed array is chosen by the exact full name of the first non-null
                    // entry. It has the list's full length, null entries stay null in place, and
                    // every other entry must be of the same type or the cast throws
                    // InvalidCastException. Strings produced by AToB are the source strings
                    // themselves.
                    case "System.String":
                        //2.6,3.5
                        String[] Strs = new String[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Strs[i] = (String)ar[i];
                        }
                        return Strs;
                    // Every element type here has a case for each library. AToB builds elements in
                    // the counterpart library, so a Sequence-to-Message copy lands in the
                    // MessagePull4_7Library cases and the reverse lands in the SequencePullLibrary
                    // cases.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Selection":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Selection[] Ref_Common_Control_Selection = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_Control_Selection[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return Ref_Common_Control_Selection;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.LinkButtonNS.LinkButton":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.LinkButtonNS.LinkButton[] Ref_Common_LinkButton_LinkButton = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_LinkButton_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return Ref_Common_LinkButton_LinkButton;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SelectionDataNS.Selection":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SelectionDataNS.Selection[] Ref_Common_SelectionData_Selection = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_SelectionData_Selection[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return Ref_Common_SelectionData_Selection;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ValueListListNS.ValueList":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ValueListListNS.ValueList[] Ref_Common_ValueListList_ValueList = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_ValueListList_ValueList[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return Ref_Common_ValueListList_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] Seq_Common_Control_Selection = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_Control_Selection[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return Seq_Common_Control_Selection;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] Seq_Common_LinkButton_LinkButton = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_LinkButton_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return Seq_Common_LinkButton_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] Seq_Common_SelectionData_Selection = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_SelectionData_Selection[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return Seq_Common_SelectionData_Selection;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusInfo_StatusErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            StatusInfo_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return StatusInfo_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] Seq_Common_ValueListList_ValueList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_ValueListList_ValueList[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return Seq_Common_ValueListList_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] Seq_Common_Control_Control = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_Control_Control[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return Seq_Common_Control_Control;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Control":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Control[] Ref_Common_Control_Control = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Control[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_Control_Control[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return Ref_Common_Control_Control;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        //3.6,3.5
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusErrorInfo[] Ref_StatusInfo_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_StatusInfo_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return Ref_StatusInfo_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Seq_Common_AuthenticationDevice_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_AuthenticationDevice_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return Seq_Common_AuthenticationDevice_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Ref_Common_AuthenticationDevice_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_AuthenticationDevice_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return Ref_Common_AuthenticationDevice_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Seq_Common_AuthenticationInformation_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_AuthenticationInformation_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return Seq_Common_AuthenticationInformation_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Ref_Common_AuthenticationInformation_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_AuthenticationInformation_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return Ref_Common_AuthenticationInformation_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Seq_Common_PrintFunctionInformation_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_PrintFunctionInformation_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return Seq_Common_PrintFunctionInformation_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Ref_Common_PrintFunctionInformation_InterpreterInfo = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_PrintFunctionInformation_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return Ref_Common_PrintFunctionInformation_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Seq_Common_PrintFunctionInformation_RawPortInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_PrintFunctionInformation_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return Seq_Common_PrintFunctionInformation_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Ref_Common_PrintFunctionInformation_RawPortInfo = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_PrintFunctionInformation_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return Ref_Common_PrintFunctionInformation_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Seq_Common_PrintFunctionInformation_Queue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_PrintFunctionInformation_Queue[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return Seq_Common_PrintFunctionInformation_Queue;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Queue":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Queue[] Ref_Common_PrintFunctionInformation_Queue = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_PrintFunctionInformation_Queue[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return Ref_Common_PrintFunctionInformation_Queue;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] Seq_Common_PrintFunctionInformation_PrinterUri = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_PrintFunctionInformation_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return Seq_Common_PrintFunctionInformation_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] Ref_Common_PrintFunctionInformation_PrinterUri = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_PrintFunctionInformation_PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return Ref_Common_PrintFunctionInformation_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Seq_Common_PrintFunctionInformation_Operation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_PrintFunctionInformation_Operation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return Seq_Common_PrintFunctionInformation_Operation;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Operation":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Operation[] Ref_Common_PrintFunctionInformation_Operation = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_PrintFunctionInformation_Operation[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return Ref_Common_PrintFunctionInformation_Operation;
                    // PrintObject types live in request or response namespaces rather than Common.
                    // Their pairing follows the namespace table: ReqDeleteObjectNS on the Sequence
                    // side corresponds to DevReqExtDeleteObjectNS through the DeleteObject
                    // registration.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS.PrintObject[] Ref_PrintObject = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_PrintObject[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                        }
                        return Ref_PrintObject;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] Seq_PrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_PrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                        }
                        return Seq_PrintObject;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS.PrintObject[] Ref_DevReqExtStartJobNS_PrintObject = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_DevReqExtStartJobNS_PrintObject[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                        }
                        return Ref_DevReqExtStartJobNS_PrintObject;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] Seq_ReqStartJobNS_PrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_ReqStartJobNS_PrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                        }
                        return Seq_ReqStartJobNS_PrintObject;
                    // ResGetDataNS.PrintObject corresponds to DevResExtGetDataNS.PrintObject
                    // because AddDevReqNameSpaceKey("GetData") also registers the response pair.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.PrintObject[] Ref_DevResExtGetDataNS_PrintObject = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_DevResExtGetDataNS_PrintObject[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                        }
                        return Ref_DevResExtGetDataNS_PrintObject;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] Seq_ResGetDataNS_PrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_ResGetDataNS_PrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                        }
                        return Seq_ResGetDataNS_PrintObject;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.DirectoryNS.Directory":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.DirectoryNS.Directory[] Ref_Common_Directory_Directory = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_Directory_Directory[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return Ref_Common_Directory_Directory;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] Seq_Common_Directory_Directory = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_Directory_Directory[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return Seq_Common_Directory_Directory;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.MessageButton":
                        //3.6
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.MessageButton[] Ref_MessageButton = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_MessageButton[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return Ref_MessageButton;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        //3.6
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] Seq_ResGetDataNS_MessageButton = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_ResGetDataNS_MessageButton[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return Seq_ResGetDataNS_MessageButton;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
                        //4.0
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[] Seq_Common_Control_DynamicSelection = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Seq_Common_Control_DynamicSelection[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
                        }
                        return Seq_Common_Control_DynamicSelection;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.DynamicSelection":
                        //4.0
                        DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.DynamicSelection[] Ref_Common_Control_DynamicSelection = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (i = 0; i < ar.Count; i++)
                        {
                            Ref_Common_Control_DynamicSelection[i] = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                        }
                        return Ref_Common_Control_DynamicSelection;
                }
            }

            // Reached for an empty list and for element types the switch does not list. AToB
            // reports both as failures, so the destination keeps the value it had.
            return null;
        }

        /// <summary>
        /// オブジェクトを操作する為のオブジェクトの取得
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(String target, object obj)
        {
            // Holds each object along the path; entry k is the value after k property steps, so
            // the last entry is the object the full path names.
            ArrayList array = new ArrayList();

            // The loop below skips segment 0 of the path, because CopyTo compares it with the
            // output type's short name instead. For "X.A.B" the result is obj.A.B.
            String[] col = target.Split('.');

            array.Add(obj);

            // A one-segment path makes no steps and returns obj itself.
            for (int i = 1; i < col.Length; i++)
            {
                //取得
                System.Reflection.PropertyInfo pi = array[i - 1].GetType().GetProperty(col[i]);
                // A missing public property anywhere along the path yields null, and AToB turns
                // that into a failed copy.
                if (pi == null)
                {
                    return null;
                }
                // Reads an instance property with no index arguments. The lookup used the run-time
                // type of the previous object, so properties declared only on a derived type are
                // found as well.
                Object value = pi.GetValue(array[i - 1], null);
                // A null value part way along the path also ends the walk with null, because there
                // is nothing further to read.
                if (value == null)
                {
                    return null;
                }
                // Each step appends one entry, so array[i - 1] is the object from which the next
                // segment is read.
                array.Add(value);
            }

            //最後のオブジェクトを返却
            return array[array.Count - 1];
        }

        /// <summary>
        /// オブジェクトのインスタンスを生成する
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // String and NetworkCredential are created directly because they belong to neither
            // generated library. The fresh "" is later replaced, since AToB takes strings over by
            // reference.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_7Library"))
            {
                // The name is converted before creation, so a MessagePull4_7Library type name asks
                // for its SequencePullLibrary counterpart, through the Instance type resolved from
                // this namespace's scope.
                return new Instance().Create(ConvertFullName(typeName));
            }
            // Every other name, including Sequence types and other System types, goes to
            // MessagePull4_7Library.Instance after conversion. ConvertFullName leaves names of
            // three or fewer segments unchanged.
            return new DRADEVIO.OpenAPISDK.MessagePull4_7Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトを分割する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // A null object has no parts. AToB checks objA before calling here, so it does not
            // pass null.
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) from throwing on short names. Framework
            // arrays such as String[] report "System.String[]" and are returned through a cast to
            // object[].
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // Uses the same split as InstanceObject: names containing MessagePull4_7Library go to
            // the unqualified Instance, and all others go to MessagePull4_7Library.Instance.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_7Library"))
            {
                return new Instance().Separate(obj);
            }
            return new DRADEVIO.OpenAPISDK.MessagePull4_7Library.Instance().Separate(obj);
        }

        /// <summary>
        /// オブジェクトに値をセットする
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str,object Value)
        {

            // Walks the path the same way as GetTargetObject, but writes the last segment instead
            // of reading it, so every intermediate object must already exist.
            ArrayList array = new ArrayList();

            // Index 0 holds the root, so segment i is always resolved against array[i - 1].
            array.Add(obj);

            System.Reflection.PropertyInfo pi = null;
            //オブジェクトの取得
            for (int i = 1; i < str.Length; i++)
            {
                // The property is looked up on the run-time type of the object reached so far. A
                // missing name stops the walk with false, before anything has been written.
                pi = array[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }


                // On the last segment, the value is written into the object reached by the
                // previous steps; for "X.A.B" this sets obj.A.B. For a one-segment path the loop
                // never runs, and true is returned with nothing written.
                if ((i + 1) == str.Length)
                {
                    pi.SetValue(array[array.Count - 1], Value, null);
                }
                else
                {
                    Object value = pi.GetValue(array[i - 1], null);
                    // A null intermediate stops the walk with false, since there is nothing to
                    // write into.
                    if (value == null)
                    {
                        return false;
                    }

                    //配列の場合はオブジェクトが生成できないため
                    //ここでオブジェクトの生成は行わないが、次回以降はオブジェクトを作成済みのため問題なし
                    array.Add(value);
                }
            }
            // CopyTo ignores this result, so a path that cannot be written is passed over
            // silently.
            return true;
        }

        /// <summary>
        /// 指定オブジェクトからオブジェクトへのコピー
        /// </summary>
        /// <param name="bMustKey"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bMustKey,String[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Chooses the column that holds the source path. With bMustKey true the source is
            // column 1 and the destination column 0; otherwise it is the reverse, so one mapping
            // table serves both copy directions.
            int intNum = 0;
            int outNum = 0;
            if (bMustKey)
            {
                intNum = 1;
            }
            else
            {
                outNum = 1;
            }

            // The Length of a two-column table is twice its row count, so a 3×2 table has Length 6
            // and three rows are processed. The table is expected to have exactly two columns.
            for (int i = 0; i < (table.Length / 2); i++)
            {

                //名称検索
                object objInput = GetTargetObject(table[i, intNum], input);

                object objOutput = null;
                // Rows whose destination path does not start with the output's short type name are
                // skipped, so one table can hold rows for several message types and only the
                // matching rows apply. The first segment of the source path is not compared.
                if (output.GetType().Name == table[i, outNum].Split('.')[0])
                {
                    //オブジェクトの取得
                    objOutput = GetTargetObject(table[i, outNum], output);

                    //代入
                    if (AToB(objInput, ref objOutput))
                    {
                        // Writes only when AToB succeeds. A null source value or a failed
                        // conversion leaves the destination property as it was.
                        SetValue(output, table[i, outNum].Split('.'), objOutput);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// あるオブジェクト(A)の情報を別のオブジェクト(B)に情報をコピーする
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source counts as a failure and leaves objB untouched, so callers keep
            // whatever they passed in.
            if (objA != null)
            {
                // Arrays are rebuilt element by element rather than assigned whole, because each
                // element must become its counterpart type.
                if (objA.GetType().IsArray == true)
                {
                    ArrayList array = new ArrayList();
                    object[] objs = SeparateObject(objA);
                    foreach(object obj in objs)
                    {
                        object objC = null;
                        // A failed element is stored as null so that positions are kept. A
                        // three-element source whose second element is null converts to [x, null,
                        // z].
                        if(AToB(obj,ref objC)){
                            array.Add(objC);
                        }
                        else{
                            //2.5,2.6   
                            array.Add(null);
                        }
                    }
                    // Turns the collected list into a typed array. An empty source, an all-null
                    // result or an unlisted element type gives null, and so false.
                    objB = ToArrayObject(array);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    //インスタンスの生成
                    objB = InstanceObject(objA.GetType().FullName);

                    // InstanceObject receives the source type's full name and converts it, so objB
                    // becomes a fresh instance of the counterpart type.
                    if (objB == null)
                    {
                        return false;
                    }

                    //2.6 or 3.0
                    //リストの場合はここに来たとき
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    //2.6 or 3.0
                    //名前が違うクラスはコピーしない
                    if (objA.GetType().Name == objB.GetType().Name)
                    {

                        //文字列も同様に処理
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // Reached only when both types share a short name, such as "Selection"
                            // in both libraries. If the names differ, the method returns true with
                            // objB left as the new, unfilled instance.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {

                                // System types are taken over by reference, with objB becoming
                                // objA itself. For "System.String" (length 13) the guard passes
                                // and the prefix matches, so strings are shared rather than
                                // copied.
                                objB = objA;
                                return true;
                            }
                        }

                        // Walks every public property of the source type, recursing for each one,
                        // so nested generated objects are converted at any depth.
                        PropertyInfo[] infos = objA.GetType().GetProperties();

                        foreach (PropertyInfo info in infos)
                        {
                            PropertyInfo piB = objB.GetType().GetProperty(info.Name);
                            // A property with no same-named counterpart on B is skipped, so types
                            // whose members differ still copy the members they share.
                            if (piB == null)
                            {
                                //マイナーバージョンの異なるクラスのインスタンスが来た時
                                continue;
                            }
                            // The child B received at creation stays in place unless the recursive
                            // copy succeeds, so a null source property keeps B's default.
                            Object objBChild = piB.GetValue(objB, null);
                            if (AToB(info.GetValue(objA, null), ref objBChild))
                            {
                                // Writes the converted child back into B; for array properties
                                // this is the new typed array built by ToArrayObject.
                                piB.SetValue(objB, objBChild, null);
                            }
                        }
                    }
                }
                // Once an instance exists, the non-array path reports success even if no property
                // was filled in, so the caller goes on to store objB.
                return true;
            }

            return false;
        }
    }
}
