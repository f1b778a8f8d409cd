/*
 * Copies values by reflection between two parallel families of message classes, one under
 * DRADEVIO.OpenAPISDK.MessageAuth3_6Library and one under DRADEVIO.OpenAPISDK.SequenceAuthLibrary.
 * The constructor fills a list of namespace pairs, and ConvertFullName uses that list in both
 * directions to name the counterpart of a type. CopyTo walks a two-column table of dotted property
 * paths. For each row it reads the source value with GetTargetObject, converts it with AToB and
 * writes it with SetValue. AToB creates counterpart objects through an Instance factory, recurses
 * over public properties with matching names, and rebuilds arrays through SeparateObject and
 * ToArrayObject.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// オブジェクトの値のコピーを行うクラスです。
    /// </summary>
    /// <remarks>
    /// オブジェクトの値のコピーを行います。
    /// 層が違うオブジェクトに対しても値のコピーが可能です。
    /// </remarks>
    class CopyValue
    {
        // C#メッセージ名前域　共通
        private const string MESSAGE_HEADER = "MessageAuth3_6Library";
        // C#メッセージ名前域　共通
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        // 名前域リスト
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public CopyValue()
        {
            // Each call adds a Req pair and a Res pair. Both short names start with "Req"/"Res",
            // but they map to the AppReqExt/AppResExt namespaces.
            AddAppReqNameSpaceKey("UserLogout");
            // ConvertFullName searches the list from front to back, so the order of these calls
            // decides which pair wins when a short name is registered more than once. Example:
            // this call adds ("ReqNotifyAuthenticateNS", "AppReqExtNotifyAuthenticateNS") and then
            // ("ResNotifyAuthenticateNS", "AppResExtNotifyAuthenticateNS"). Matching compares
            // whole strings, so "ReqConfirmNS" from this list never matches "ReqConfirmSettingNS"
            // from the Dev list.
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
            // ChangeScreen is registered a second time here. Its pairs are identical to the ones
            // added earlier, and ConvertFullName stops at the first match, so the earlier copies
            // are always the ones used and the result is the same.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");

            // These short names map to the DevReqExt/DevResExt namespaces. A name that is also
            // registered above resolves to whichever pair was added first.
            AddDevReqNameSpaceKey("Authenticate");
            // Example: GetData adds ("ReqGetDataNS", "DevReqExtGetDataNS") and ("ResGetDataNS",
            // "DevResExtGetDataNS"). The second pair turns the Sequence namespace ResGetDataNS
            // into DevResExtGetDataNS for the MessageButton array cases in ToArrayObject. No Dev
            // name here repeats an App name, so each Req or Res short name from this list resolves
            // to a single long name.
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
            // NotifyCounter adds the pair ("ReqNotifyCounterNS", "DevReqExtNotifyCounterNS").
            // ToArrayObject lists the SpecialScanAddressCharge, SpecialPrintAddressCharge,
            // Destination, FaxDocument and ScanDocumentCharge array types of both families under
            // these two namespaces.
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

            // Reports have no response, so only an Rpt pair is added for each name.
            AddDevRptNameSpaceKey("Disconnect");
            // Example: JobStatus adds only ("RptJobStatusNS", "DevRptExtJobStatusNS"). A segment
            // such as "ResJobStatusNS" therefore finds no pair and keeps its value.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix pattern of the helpers, so it is added
            // directly.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 型名をC#ブラウザ名前域用に変更します。
        /// </summary>
        /// <param name="s">変更する型名</param>
        /// <returns>変更後の型名</returns>
        private string ConvertFullName(string s)
        {
            // Splits a full type name on dots. Segment 2 is the library family and segment 4 is
            // the message namespace. Example:
            // "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // becomes "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton".
            string[] strs = s.Split('.');
            // The family segment is swapped only when there are at least four segments. A name of
            // another family passes through unchanged.
            if (strs.Length > 3)
            {
                // Example: a segment 2 of "MessageAuth3_6Library" becomes "SequenceAuthLibrary"
                // here. A name with three or fewer segments, such as "System.String", skips this
                // block and keeps every segment.
                if (strs[2].Equals(MESSAGE_HEADER))
                {
                    strs[2] = SEQUENCE_HEADER;
                }
                else
                {
                    // The else is needed. Without it, a segment just set to SEQUENCE_HEADER above
                    // would pass this test and be swapped back, so a MessageAuth name would never
                    // change family.
                    if (strs[2].Equals(SEQUENCE_HEADER))
                    {
                        strs[2] = MESSAGE_HEADER;
                    }
                }
            }
            // The namespace segment is swapped only when there are at least six segments, so that
            // segment 4 is a namespace and not the type name itself. Types directly under "IF" or
            // "IF.Common" keep segment 4 as it stands, for example "Common" or "StatusInfoNS".
            if (strs.Length > 5)
            {
                // Pairs are searched in the order the constructor added them, and the first pair
                // matching on either side wins. A later duplicate or conflicting pair never takes
                // effect.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // Both columns of each pair are checked, so the same table converts in both
                    // directions.
                    if (key.Key1.Equals(strs[4]))
                    {
                        strs[4] = key.Key2;
                        // Stopping here also keeps the segment just written from being tested
                        // against the remaining pairs.
                        break;
                    }
                    else
                    {
                        // Example: the segment "DevResExtGetDataNS" fails the Key1 test on every
                        // pair and first equals Key2 at the GetData Res pair, so it becomes
                        // "ResGetDataNS". A segment found in neither column, such as "Common",
                        // leaves the loop unchanged.
                        if (key.Key2.Equals(strs[4]))
                        {
                            strs[4] = key.Key1;
                            break;
                        }
                    }
                }
            }
            // Rejoins the segments with dots. The result has as many segments as the input.
            StringBuilder sb = new StringBuilder();

            // Dots are placed between segments only, never at either end, so a name without dots
            // comes back as its single segment.
            for (int i = 0; i < strs.Length; i++)
            {
                if (i != 0)
                    sb.Append(".");
                sb.Append(strs[i]);
            }

            // In the table built by the constructor no short name equals a long name, and repeated
            // long names come only from identical pairs. Converting a result once more therefore
            // gives back the input:
            // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton" becomes
            // "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton", and
            // converting that returns the first name.
            return sb.ToString();
        }

        /// <summary>
        /// Appリクエスト名前域リストにキーを追加します。
        /// </summary>
        /// <param name="name">名前</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Short "ReqXNS" pairs with "AppReqExtXNS", and "ResXNS" pairs with "AppResExtXNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            // Example: the name "Reboot" gives ("ReqRebootNS", "AppReqExtRebootNS") and then
            // ("ResRebootNS", "AppResExtRebootNS"). Both long names keep the App prefix.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Devリクエスト・レスポンス名前域リストにキーを追加します。
        /// </summary>
        /// <param name="name">名前</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Short "ReqXNS" pairs with "DevReqExtXNS", and "ResXNS" pairs with "DevResExtXNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            // Example: the name "StartJob" gives ("ReqStartJobNS", "DevReqExtStartJobNS") and then
            // ("ResStartJobNS", "DevResExtStartJobNS"). The Req pair is always added before the
            // Res pair.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Devレポート名前域リストにキーを追加します。
        /// </summary>
        /// <param name="name">名前</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Short "RptXNS" pairs with "DevRptExtXNS".
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListをobject[]に変換する
        /// </summary>
        /// <param name="ar">変換するArrayList</param>
        /// <returns>変換後のobject[]</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list and an empty list both give null. AToB reports that as a failed copy, so
            // the target property keeps its previous value.
            if (ar == null)
            {
                // Within this class, AToB always passes a list it has just created, so this branch
                // guards only against a direct null argument.
                return null;
            }

            // The array element type is taken from the first non-null element. Every other
            // non-null element must be of that same type, or the cast below throws
            // InvalidCastException.
            if (0 < ar.Count)
            {
                // Example: the list {null, "a", null} gives obj "a", and the string case then
                // builds a string[3] holding {null, "a", null}. Leading nulls do not decide the
                // element type.
                object obj = null;
                for (int cnt = 0; cnt < ar.Count; cnt++)
                {
                    if (ar[cnt] != null)
                    {
                        obj = ar[cnt];
                        break;
                    }
                }
                // A list holding only nulls gives null because no element type can be found.
                if (obj == null)
                {
                    return null;
                }
                // Only the element types listed here are supported. An unlisted type falls through
                // to the final null, and the array is then not copied. A new array element type
                // therefore needs a case here in both families.
                switch (obj.GetType().FullName)
                {
                    // Strings reach this case because AToB hands string references over as they
                    // are, so a converted string[] holds the same string instances as its source.
                    case "System.String":
                        {
                            string[] r = new string[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                // Null entries stay null at their index, so positions match the
                                // source array.
                                r[cnt] = (string)ar[cnt];
                            }
                            return r;
                        }
                    // The list holds elements that AToB has already created from a name converted
                    // to the other family. A Sequence-family Selection[] source therefore yields
                    // elements named in the MessageAuth family and lands in this case. A
                    // MessageAuth-family source lands in the Sequence case further down.
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Selection[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Selection)ar[cnt];
                            }
                            return r;
                        }
                    // The switch compares the exact runtime type name of the first non-null
                    // element. An element whose type derives from a listed type matches no case,
                    // so that array is not copied.
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.LinkButtonNS.LinkButton[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.LinkButtonNS.LinkButton)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SelectionDataNS.Selection[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SelectionDataNS.Selection)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ValueListListNS.ValueList[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ValueListListNS.ValueList)ar[cnt];
                            }
                            return r;
                        }
                    
                    // Sequenceのデータ変換
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            // Each supported type needs a case for both families. If a type had a
                            // Sequence case only, arrays converted into the Sequence family would
                            // work, but arrays converted out of it would reach the final null, and
                            // the target would keep its old value.
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[cnt];
                            }
                            return r;
                        }
                    // StatusErrorInfo lies in IF.StatusInfoNS, and the constructor adds no pair
                    // for StatusInfoNS. Its counterpart therefore differs from it only in the
                    // family segment.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[cnt];
                            }
                            return r;
                        }

                    // Sequenceのデータ変換
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            // Control shares ControlNS with Selection above. Each type still needs
                            // its own case because the switch compares the whole type name,
                            // namespace included.
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Control[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Control)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.StatusInfoNS.StatusErrorInfo[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[cnt];
                            }
                            return r;
                        }

                    // AuthenticationDevice, AuthenticationServerInformation and the print function
                    // types below all lie under IF.Common. ConvertFullName finds no pair for
                    // segment 4, "Common", and swaps only the family segment to reach the
                    // counterpart.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[cnt];
                            }
                            return r;
                        }
                    // The PrintFunctionInformationNS cases run from here through Operation:
                    // InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation, each in both
                    // families.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[cnt];
                            }
                            return r;
                        }
                   
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ShortCutListNS.ShortCut[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ShortCutListNS.ShortCut)ar[cnt];
                            }
                            return r;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[cnt];
                            }
                            return r;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[cnt];
                            }
                            return r;
                        }

                    // On the Sequence side the NotifyCounter types sit under ReqNotifyCounterNS.
                    // On the MessageAuth side they sit under DevReqExtNotifyCounterNS, which is
                    // the namespace pair mapping in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge)ar[cnt];
                            }
                            return r;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[cnt];
                            }
                            return r;
                        }
                     case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.Destination[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.Destination)ar[cnt];
                            }
                             return r;
                        }
                    // The MessageButton cases rely on the GetData Res pair added in the
                    // constructor. Elements from a ResGetDataNS source are created under
                    // DevResExtGetDataNS, and the other way round. Without that pair, the factory
                    // would be asked for the unchanged namespace in the other family.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[cnt];
                            }
                             return r;
                        }
                       
                    // AccountMapNS has three types in this switch: ScanDocumentAccount here, and
                    // FaxMap and FaxDocumentAccount further down.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[cnt];
                            }
                             return r;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[cnt];
                            }
                             return r;
                        }

                    // FaxDocument, like ScanDocumentCharge below, is a NotifyCounter type whose
                    // two namespaces are joined by the ReqNotifyCounterNS pair.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[cnt];
                            }
                             return r;
                        }

                     
                    // MediaInfo lies under IF.Common, so the two cases differ only in the family
                    // segment.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MediaInfoNS.MediaInfo[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MediaInfoNS.MediaInfo)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxMap[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxMap)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[cnt];
                            }
                            return r;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[cnt];
                            }
                             return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[cnt];
                            }
                             return r;
                        }
                        
                    // This is the last case. An element type listed nowhere above leaves the
                    // switch and reaches the final null, and AToB then reports the whole array as
                    // failed.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] r = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[cnt];
                            }
                            return r;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] r = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int cnt = 0; cnt < r.Length; cnt++)
                            {
                                r[cnt] = (DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[cnt];
                            }
                             return r;
                        }

                    
                }

            }

            // Reached for an unlisted element type.
            return null;
        }

        /// <summary>
        /// 対象オブジェクトを取得する
        /// </summary>
        /// <example> 
        /// 例：GetTargetObject("request.listButtons", classOperationInfo) の呼出しで
        /// classOperationInfo.request.listButton を取得
        /// </example>
        /// <param name="target">対象オブジェクトのパス</param>
        /// <param name="obj">パスの起点となるclass</param>
        /// <returns>対象オブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Index 0 of the path names the root object itself and is skipped. Example:
            // "Cls.request.listButtons" reads obj.request, then .listButtons.
            ArrayList arObj = new ArrayList();
            // Example: the target "Cls.request.listButtons" splits into {"Cls", "request",
            // "listButtons"}. The first segment is never compared with obj here; CopyTo checks the
            // root name before calling.
            string[] strTarget = target.Split('.');

            // arObj holds the chain of values read so far, starting with the root, so arObj[cnt -
            // 1] is always the owner of segment cnt.
            arObj.Add(obj);
            // A path of one segment never enters the loop, and the root object itself is returned.
            for (int cnt = 1; cnt < strTarget.Length; cnt++)
            {
                // Property lookup is by exact public name on the runtime type of the previous
                // step.
                PropertyInfo p = arObj[cnt - 1].GetType().GetProperty(strTarget[cnt]);
                // A missing property gives null, not an exception.
                if (p == null)
                {
                    return null;
                }
                // The null argument is the index list, so only properties without parameters can
                // be read along the path.
                object o = p.GetValue(arObj[cnt - 1], null);
                // A null value at any step also gives null, so callers cannot tell a missing path
                // from a null value.
                if (o == null)
                {
                    return null;
                }
                arObj.Add(o);
            }
            // The last entry is the value at the end of the path. It is never null, because a null
            // at any step returned earlier.
            return arObj[arObj.Count - 1];
        }

        /// <summary>
        /// 型名を指定しオブジェクトを生成する
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {

            // A string has no factory. An empty string is a placeholder, and AToB replaces it with
            // the source reference.
            if (typeName == "System.String")
            {
                // Trace: for a source string "abc", AToB gets "" here. It finds that both short
                // type names are "String" and both full names start with "System.", and it
                // replaces "" with the reference to "abc".
                return "";
            }

            // The factory is chosen by the family of the source name. It is given the converted
            // name, so the object is created as the counterpart type of the other family.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth3_6Library"))
            {
                // Example: for
                // "DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ControlNS.Control", this
                // factory is asked for the same name with SequenceAuthLibrary as segment 2. A name
                // without the MessageAuth family string goes to the other factory, including
                // System names such as "System.Int32", which ConvertFullName leaves unchanged
                // because they have fewer than four segments.
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageAuth3_6Library.Instance i = new MessageAuth3_6Library.Instance();
                return i.Create(ConvertFullName(typeName));
            }

        }

        /// <summary>
        /// オブジェクトからMsgクラスのオブジェクトを配列で取得する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // A null has no type to dispatch on. AToB never passes null here, because it returns
            // first for a null source.
            if (obj == null)
            {
                return null;
            }

            // For "System." types the value is cast straight to object[]. This works for
            // reference-type arrays such as string[]. A value-type array such as int[] would throw
            // InvalidCastException.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // The length test keeps Substring(0, 7) from throwing on a shorter name. Example:
                // a "System.String[]" value is returned as the same array after the cast, not as a
                // new one.
                return (object[])obj;
            }

            // Library arrays are split into elements by the factory that matches the family of the
            // array.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth3_6Library"))
            {
                // The choice of factory mirrors InstanceObject. An array whose type name contains
                // the MessageAuth family string is split by the factory named Instance, and any
                // other array by MessageAuth3_6Library.Instance. AToB then converts the returned
                // elements one by one.
                Instance i = new Instance();
                return i.Separate(obj);
            }
            else
            {
                MessageAuth3_6Library.Instance i = new MessageAuth3_6Library.Instance();
                return i.Separate(obj);
            }

        }

        /// <summary>
        /// 対象オブジェクトに値を設定する
        /// </summary>
        /// <example> 
        /// 例：SetValue(classOperationInfo, "request.listButtons.Name", "name") の呼出しで
        /// classOperationInfo.request.listButton.Name に"name"をセットする
        /// </example>
        /// <param name="obj">値を設定される側のclass</param>
        /// <param name="str">設定するプロパティ名の配列</param>
        /// <param name="Value">設定する値</param>
        /// <returns>成功時True、失敗時False</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, str[0] names the root and is skipped. Example:
            // {"Cls","request","Name"} sets obj.request.Name.
            ArrayList arObj = new ArrayList();

            // Example: str {"Cls", "request", "Name"} reads obj.request in the first pass and
            // assigns request.Name in the second. A two-element path assigns a property directly
            // on obj.
            arObj.Add(obj);
            PropertyInfo p = null;
            // A path with only the root segment skips the loop and returns true without assigning
            // anything.
            for (int cnt = 1; cnt < str.Length; cnt++)
            {
                // The lookup uses the runtime type of the current owner, so a public property
                // declared on a derived type is still found.
                p = arObj[cnt - 1].GetType().GetProperty(str[cnt]);
                if (p == null)
                {
                    return false;
                }
                // Only the last segment is assigned. The earlier segments are only read to reach
                // its owner.
                if (cnt + 1 == str.Length)
                {
                    // The value is assigned to the last object reached on the path.
                    p.SetValue(arObj[arObj.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate value ends the walk with false.
                    object o = p.GetValue(arObj[cnt - 1], null);     
                    if (o == null)
                    {
                        return false;
                    }
                    // Exactly one value is added for each non-final segment. That keeps arObj[cnt
                    // - 1] and the last list entry the same object when the final segment is
                    // reached.
                    arObj.Add(o);
                }
            }
            // True means the path resolved. Returning false on a missing property may leave
            // nothing set.
            return true;
        }

        /// <summary>
        /// あるオブジェクトの値を別のオブジェクトにコピーする。
        /// </summary>
        /// <param name="bTo">メッセージ→コード変換の場合true</param>
        /// <param name="table">変換テーブル</param>
        /// <param name="input">変換前のオブジェクト</param>
        /// <param name="output">変換後のオブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Null roots are rejected up front. Null values inside the paths are tolerated and
            // skipped.
            if (input == null)
            {
                // Both roots are needed: input supplies every source path, and output serves both
                // as the row filter and as the assignment target.
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int intInput;
            int intOutput;
            // The table has two columns. With bTo, column 1 is read and column 0 is written;
            // otherwise the direction is reversed.
            if (bTo)
            {
                // Example: with bTo true and a row {"A.x", "B.y"}, the value at B.y of input is
                // written to A.x of output. With bTo false, A.x of input goes to B.y of output.
                intInput = 1;
                intOutput = 0;
            }
            else
            {
                intInput = 0;
                intOutput = 1;
            }

            // The number of rows is Length / 2, which relies on the table having exactly two
            // columns. Example: a 5x2 table has Length 10, which gives 5 rows.
            for (int cnt = 0; cnt < table.Length / 2; cnt++)
            {

                // This gives null when the source path is missing or null. AToB then fails, and
                // the row leaves the output untouched.
                object objInput = GetTargetObject(table[cnt, intInput], input);
                // A row applies only when the first segment of its output path equals the short
                // type name of output, so rows written for other root classes are passed over
                // without error. The source value is read before that check, even for rows that
                // are then skipped.
                object objOutput = null;
                // 呼出し側のオブジェクトに指定したOutputの値をセット
                if (output.GetType().Name == table[cnt, intOutput].Split('.')[0])
                {
                    // This lookup takes part in no assignment, because AToB always replaces
                    // objOutput with a newly created object.
                    objOutput = GetTargetObject(table[cnt, intOutput], output);

                    // The whole value at the output path is replaced by a new object and is not
                    // merged into the existing one.
                    if (AToB(objInput, ref objOutput))
                    {
                        // The bool from SetValue is not checked. A row whose output path has a
                        // missing property or a null intermediate therefore leaves output as it
                        // was.
                        SetValue(output, table[cnt, intOutput].Split('.'), objOutput);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトAの値をオブジェクトBにコピーする
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        /// <returns>成功時True、失敗時False</returns>
        public bool AToB(object objA, ref object objB)
        {
         
            // Null input counts as failure, so callers keep their existing target value.
            if (objA == null)
            {
                return false;
            }

            // Arrays are copied element by element and rebuilt as a typed array through
            // ToArrayObject.
            if (objA.GetType().IsArray)
            {
                // The converted elements are first collected untyped. ToArrayObject then chooses
                // the array element type from the first non-null one.
                ArrayList ar = new ArrayList();

                // For arrays, the separated elements are never null here. SeparateObject returns
                // null only for null input, which is excluded above.
                object[] objsA = SeparateObject(objA);
                // Each element is converted into its own new target, so nothing from an existing
                // output array is reused. Example: a three-element source whose second element
                // fails gives {b0, null, b2}.
                foreach (object o in objsA)
                {
                    object objTmpB = null;
                    if (AToB(o, ref objTmpB))
                    {
                        ar.Add(objTmpB);
                    }
                        else
                    {
                        // A failed element is stored as null so later elements keep their indexes.
                        ar.Add(null);
                    }
                }
                // Example: when every element fails, the list is all nulls and ToArrayObject
                // returns null. The caller then keeps its current value for that property or row.
                objB = ToArrayObject(ar);
                // Null means an empty array, an array of all nulls, or an unsupported element
                // type.
                if (objB == null)
                {
                    return false;
                }
                // True here means a typed array with at least one non-null element was built.
                return true;
            }

            // 型名からObjectを生成
            objB = InstanceObject(objA.GetType().FullName);
            // A null from the chosen factory ends the copy here with false, which CopyTo and the
            // property loop below treat like a null source.
            if (objB == null)
            {
                return false;
            }

            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }
            // Types are matched by short name only, since namespaces differ between the families.
            // If the names differ, the new empty object is still returned with true.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // For "System." types such as strings the source reference is handed over
                // unchanged. No property walk is done for them.
                if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Apart from strings, a System value reaches this line only when the factory
                    // returned an object with the same short type name. When the factory returns
                    // null for such a name, the enclosing property keeps its default value.
                    objB = objA;
                    return true;
                }

                // 入力オブジェクトのプロパティのリストを取得
                foreach (PropertyInfo p in objA.GetType().GetProperties())
                {
                    // 生成したObjectにリストのプロパティがあるかを確認
                    PropertyInfo pOut = objB.GetType().GetProperty(p.Name);
                    // Properties are paired by name alone. Whether the values fit is decided in
                    // the recursive call, which compares short type names and creates a
                    // counterpart of the source value.
                    if (pOut != null)
                    {
                        // 値を再帰的にコピー
                        object objTmp = pOut.GetValue(objB, null);
                        // Recursion ends at "System." values, nulls and unmatched types. A null
                        // source property leaves the output property at its default value.
                        if (AToB(p.GetValue(objA, null), ref objTmp))
                        {
                            // PropertyInfo.SetValue throws ArgumentException when the property has
                            // no setter or the converted value does not fit its type. Nothing here
                            // catches that exception, so it leaves AToB and CopyTo.
                            pOut.SetValue(objB, objTmp, null);
                        }
                    }
                }
            }
            // True is returned even when no property matched, for example when the short type
            // names differ.
            return true;
        }
    }
}
