/*
 * Converts object graphs between the MessagePull4_10Library and SequencePullLibrary type trees.
 * AToB does the work recursively. An array is split by SeparateObject, each element is copied on
 * its own, and ToArrayObject rebuilds a typed array. Any other object is created as its
 * counterpart by InstanceObject, which passes the name produced by ConvertFullName to an Instance
 * class, and then its same-named properties are copied one by one. CopyTo drives AToB from a
 * two-column table of dotted property paths, reading each source value with GetTargetObject and
 * storing the result with SetValue. The only state is the namespace pair list filled in the
 * constructor, which ConvertFullName only reads, so a namespace missing from it keeps its own name
 * and only the library segment of the full name changes.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// Copies values between objects of the MessagePull4_10Library types and the
    /// SequencePullLibrary types. It finds the counterpart type by rewriting the full type name,
    /// creates it through reflection, and copies properties of the same name recursively.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// ConvertFullName compares this against the third dot-separated segment of a full type
        /// name. InstanceObject and SeparateObject test for the longer literal
        /// "DRADEVIO.OpenAPISDK.MessagePull4_10Library" instead of this constant, so renaming the
        /// library means changing those literals as well.
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePull4_10Library";
        /// <summary>
        /// This is the other side of the header swap. A full name whose third segment equals
        /// neither constant passes through ConvertFullName with its header unchanged.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        /// <summary>
        /// Holds KeyPair entries that pair a SequencePullLibrary namespace segment (Key1) with its
        /// MessagePull4_10Library counterpart (Key2). ConvertFullName reads it in both directions,
        /// so the order in which entries are added decides which pair wins when a name occurs
        /// twice.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();
        /// <summary>
        /// コンストラクターです。
        /// </summary>
        public CopyValue()
        {

            // Each AppReq name adds a Req/AppReqExt pair and a Res/AppResExt pair. For example,
            // "UserLogout" adds "ReqUserLogoutNS"↔"AppReqExtUserLogoutNS" and
            // "ResUserLogoutNS"↔"AppResExtUserLogoutNS".
            AddAppReqNameSpaceKey("UserLogout");
            // Every pair added here is a whole-segment string. ConvertFullName compares it with
            // Equals, never as a prefix or substring.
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
            AddAppReqNameSpaceKey("StartPrintJob");

            // Each DevReq name adds a Req/DevReqExt pair and a Res/DevResExt pair. Names already
            // registered above keep their earlier mapping, because lookup stops at the first
            // match.
            AddDevReqNameSpaceKey("Authenticate");
            // DevReq pairs are added after every AppReq pair, so a DevReq name that also appears
            // in the AppReq group only changes the Key2 side that can be matched.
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
            // "ReqConnectNS" and "ReqConfirmConnectNS" do not interfere, because matching is by
            // exact equality of the full segment.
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

            // Rpt sequences have no response, so each name adds only one pair, for example
            // "RptJobStatusNS"↔"DevRptExtJobStatusNS".
            AddDevRptNameSpaceKey("Disconnect");
            // The "Rpt" prefix keeps these keys apart from the Req/Res keys. For example,
            // "RptNotifyCloseScreenNS" cannot match the "ReqCloseScreenNS" pair.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This namespace does not follow the Req/Res naming scheme, so it is registered on its
            // own.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フルネームを変換
        /// </summary>
        /// <param name="s">完全修飾型名</param>
        /// <returns>変換後の完全修飾型名</returns>
        private string ConvertFullName(string s)
        {
            //1.変換文の分解
            string[] splitString = s.Split('.'); ;

            //2.ヘッダー部分の変換
            if (splitString.Length > 3)
            {
                // The third dot-separated segment names the library, so it is swapped in either
                // direction. For example, "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF..."
                // becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF..." and the reverse holds
                // too. Names with three or fewer segments keep their header.
                if (splitString[2].Equals(MESSAGE_HEADER))
                {
                    // Example:
                    // "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ControlNS.Selection"
                    // has seven segments. Only this header segment changes, because segment four,
                    // "Common", is in no pair.
                    splitString[2] = SEQUENCE_HEADER;
                }else if (splitString[2].Equals(SEQUENCE_HEADER))
                {
                    // The else-if flips each name at most once. Applying ConvertFullName twice
                    // therefore always restores the header, but not always segment four, since
                    // duplicate keys can send it to a different pair on the way back.
                    splitString[2] = MESSAGE_HEADER;
                }
            }

            //3.Name部分の変換
            if (splitString.Length > 5)
            {
                // The list is searched in insertion order and only the first pair whose either
                // side matches is used. Because AppReq keys are added before DevReq keys,
                // "ReqGetAccountMapNS" maps to "AppReqExtGetAccountMapNS", while
                // "DevReqExtGetAccountMapNS" still maps back to "ReqGetAccountMapNS".
                foreach(KeyPair keyPair in m_NameSpaceKeyList)
                {
                    // Only segment four is rewritten, and only when at least six segments exist.
                    // The class name in segment five and any later segments are kept. For example,
                    // "...SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm" becomes
                    // "...MessagePull4_10Library.IF.AppReqExtConfirmNS.ReqConfirm", so the
                    // counterpart has to carry the same simple name, which AToB checks.
                    if (keyPair.Key1.Equals(splitString[4]))
                    {
                        splitString[4] = keyPair.Key2;
                        // Stopping here makes the earliest matching pair win. Without the break, a
                        // later pair could rewrite the segment again, for example turning an
                        // already converted value back.
                        break;
                    }
                    else if (keyPair.Key2.Equals(splitString[4]))
                    {
                        // Reverse direction. A MessagePull4_10Library namespace such as
                        // "DevRptExtJobStatusNS" becomes its SequencePullLibrary form
                        // "RptJobStatusNS".
                        splitString[4] = keyPair.Key1;
                        // The same first-match rule applies in this direction.
                        break;
                    }
                }
            }

            //4.変換後のフルネームを作成する
            System.Text.StringBuilder ret = new System.Text.StringBuilder();
            // Rejoins the segments with dots so that only the replaced segments differ from the
            // input.
            for (int i = 0; i < splitString.Length; i++)
            {
                // The separator goes before every segment except the first, so no dot is added at
                // the start or the end.
                if (i != 0)
                    ret.Append(".");
                ret.Append(splitString[i]);
            }

            // A name without dots, or one with too few segments for either rewrite, comes back
            // equal to the input.
            return ret.ToString();
        }

        /// <summary>
        /// AppReqシーケンスの場合は、キーを追加する
        /// </summary>
        /// <param name="name">シーケンス名称</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Key1 is the SequencePullLibrary form and Key2 the MessagePull4_10Library form. Both
            // pairs of a name are added next to each other, and the differing Req/Res prefixes
            // keep them from matching each other.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// DevReqシーケンスの場合は、キーを追加する
        /// </summary>
        /// <param name="name">シーケンス名称</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // The Key1 strings have the same form as the AppReq ones. A name passed to both
            // helpers therefore gives two pairs with equal Key1, and only the one added first is
            // ever used in the Sequence-to-Message direction.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// DevRptシーケンスの場合は、キーを追加する
        /// </summary>
        /// <param name="name">シーケンス名称</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only a Key1 with the "Rpt" prefix is built, so no "Res" key exists for these names.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array. Property setters in
        /// the target need, for example, Selection[] rather than object[]. The element type is
        /// taken from the first non-null entry, so later entries must be null or of that same type,
        /// or the cast throws.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list gives null too, which AToB reads as a failed copy.
            if (ar == null)
            {
                return null;
            }
         
            // An empty list, a list holding only nulls, and an element type missing from the
            // switch below all give null. AToB treats that null as a failed copy.
            if (0 < ar.Count)
            {
                object o = null;

                // Finds the first non-null element. Example: [null, a, b] sets o to a, and the
                // array built below has length three with slot zero left null.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }

                // Every slot being null means there is no element type to build an array of. The
                // result is the same as for an unknown type.
                if (o == null)
                {
                    return null;
                }

                // The match is on the exact full type name, so each element type that can appear
                // in a copied array needs its own case, one for each library. A subclass of a
                // listed type does not match.
                switch (o.GetType().FullName)
                {
                    // Strings reach the list by reference, because AToB hands System values back
                    // unchanged, so the new string[] shares the source's string instances.
                    case "System.String":
                        {
                            string[] ret = new System.String[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (string)ar[i];

                            return ret;
                        }
                    // Two different Selection types exist, in ControlNS and in SelectionDataNS,
                    // and each has its own case on both sides, because the switch keys on the full
                    // name.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ControlNS.Selection":
                        {
                            MessagePull4_10Library.IF.Common.ControlNS.Selection[] ret = new MessagePull4_10Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.ControlNS.Selection)ar[i];

                            return ret;
                            
                        }
                    // Each MessagePull4_10Library case here is paired with a SequencePullLibrary
                    // case further down, because an array copied in either direction ends up with
                    // elements of the opposite library.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessagePull4_10Library.IF.Common.LinkButtonNS.LinkButton[] ret = new MessagePull4_10Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.LinkButtonNS.LinkButton)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessagePull4_10Library.IF.Common.SelectionDataNS.Selection[] ret = new MessagePull4_10Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.SelectionDataNS.Selection)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessagePull4_10Library.IF.Common.ValueListListNS.ValueList[] ret = new MessagePull4_10Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.ValueListListNS.ValueList)ar[i];

                            return ret;
                        }

                    
                    // This is the counterpart of the ControlNS Selection case above.
                    // ConvertFullName changes only the header of such a name, since its segment
                    // four is "Common".
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            IF.Common.ControlNS.Selection[] ret = new IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.ControlNS.Selection)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            IF.Common.LinkButtonNS.LinkButton[] ret = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            IF.Common.SelectionDataNS.Selection[] ret = new IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.SelectionDataNS.Selection)ar[i];

                            return ret;
                        }
                    // Lets an array of copied error entries become a typed StatusErrorInfo[] on
                    // the SequencePullLibrary side. The case below handles the reverse direction.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            IF.StatusInfoNS.StatusErrorInfo[] ret = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            IF.Common.ValueListListNS.ValueList[] ret = new IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.ValueListListNS.ValueList)ar[i];

                            return ret;
                        }

                    // Control arrays are listed separately from Selection, even though Selection
                    // lives in the same ControlNS namespace.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            IF.Common.ControlNS.Control[] ret = new IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.ControlNS.Control)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ControlNS.Control":
                        {
                            MessagePull4_10Library.IF.Common.ControlNS.Control[] ret = new MessagePull4_10Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.ControlNS.Control)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessagePull4_10Library.IF.StatusInfoNS.StatusErrorInfo[] ret = new MessagePull4_10Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                            return ret;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessagePull4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new MessagePull4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                            return ret;
                        }


                    // The assignment spans two lines only for length. The array is sized to the
                    // whole list, nulls included.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = 
                                new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                            return ret;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessagePull4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret =
                                new MessagePull4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                            return ret;
                        }


                    // The print function information types (InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri, Operation) each need both library forms, because the exact-name
                    // match does not let one case cover another.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            IF.Common.PrintFunctionInformationNS.Queue[] ret = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Queue[] ret = new MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            IF.Common.PrintFunctionInformationNS.PrinterUri[] ret = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ret = new MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            IF.Common.PrintFunctionInformationNS.Operation[] ret = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Operation[] ret = new MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (MessagePull4_10Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                            return ret;
                        }

                    // This PrintObject lives under a renamed namespace. An element of this type
                    // converts through the DeleteObject pair to
                    // "...SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject", which is exactly
                    // the next case.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        {
                            MessagePull4_10Library.IF.DevReqExtDeleteObjectNS.PrintObject[] ret = new MessagePull4_10Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            IF.ReqDeleteObjectNS.PrintObject[] ret = new IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ReqDeleteObjectNS.PrintObject)ar[i];
                            return ret;
                        }
                    // StartJob was registered as a DevReq name, so "DevReqExtStartJobNS" and
                    // "ReqStartJobNS" are paired and their PrintObject arrays convert into each
                    // other.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtStartJobNS.PrintObject":
                        {
                            MessagePull4_10Library.IF.DevReqExtStartJobNS.PrintObject[] ret = new MessagePull4_10Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            IF.ReqStartJobNS.PrintObject[] ret = new IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ReqStartJobNS.PrintObject)ar[i];
                            return ret;
                        }
                    // This is a response-side type: "DevResExtGetDataNS" pairs with "ResGetDataNS"
                    // through the DevReq GetData registration, matching the case that follows.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS.PrintObject":
                        {
                            MessagePull4_10Library.IF.DevResExtGetDataNS.PrintObject[] ret = new MessagePull4_10Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            IF.ResGetDataNS.PrintObject[] ret = new IF.ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ResGetDataNS.PrintObject)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.DirectoryNS.Directory":
                        {
                            MessagePull4_10Library.IF.Common.DirectoryNS.Directory[] ret = new MessagePull4_10Library.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.Common.DirectoryNS.Directory)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            IF.Common.DirectoryNS.Directory[] ret = new IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.Common.DirectoryNS.Directory)ar[i];
                            return ret;
                        }

                    // MessageButton is under the same GetData response namespaces as PrintObject,
                    // so both forms have a case here.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessagePull4_10Library.IF.DevResExtGetDataNS.MessageButton[] ret = new MessagePull4_10Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            IF.ResGetDataNS.MessageButton[] ret = new IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                            return ret;
                        }

                    // DynamicSelection is a third ControlNS element type. Selection and Control
                    // arrays do not cover it.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
                        {
                            IF.Common.ControlNS.DynamicSelection[] ret = new IF.Common.ControlNS.DynamicSelection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.Common.ControlNS.DynamicSelection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ControlNS.DynamicSelection":
                        {
                            MessagePull4_10Library.IF.Common.ControlNS.DynamicSelection[] ret = new MessagePull4_10Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                            return ret;
                        }

                    // DisusedControl and MustUsedControl come only from the GetData response
                    // namespaces. Each still needs both library forms.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl":
                        {
                            IF.ResGetDataNS.DisusedControl[] ret = new IF.ResGetDataNS.DisusedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ResGetDataNS.DisusedControl)ar[i];
                            return ret;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS.DisusedControl":
                        {
                            MessagePull4_10Library.IF.DevResExtGetDataNS.DisusedControl[] ret = new MessagePull4_10Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
                            return ret;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl":
                        {
                            IF.ResGetDataNS.MustUsedControl[] ret = new IF.ResGetDataNS.MustUsedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (IF.ResGetDataNS.MustUsedControl)ar[i];
                            return ret;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS.MustUsedControl":
                        {
                            MessagePull4_10Library.IF.DevResExtGetDataNS.MustUsedControl[] ret = new MessagePull4_10Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)ret[i] = (MessagePull4_10Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
                            return ret;
                        }
                }
            }

            // Reached for an empty list or a type that has no case. AToB then returns false, so
            // the array property is not written and the target keeps the value it held before.
            return null;
        }
        /// <summary>
        /// リフレクションを使って、オブジェクトを取得する
        /// </summary>
        /// <param name="target">指定文字列</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // The list holds the chain of objects walked so far. The entry at position i - 1 is
            // always the parent of the property named by segment i.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            // Segment zero names the root class and is never looked up, because the loop starts at
            // one. For example, "Cls.P.Q" reads obj.P and then P.Q.
            string[] strMethod = target.Split('.');

            // Seeding with obj means a path of one segment returns obj itself.
            ar.Add(obj);
            for (int i = 1; i < strMethod.Length; i++)
            {
                // GetProperty looks up a public property by its exact, case-sensitive name on the
                // runtime type of the parent, not on any declared type.
                PropertyInfo proParent = ar[i - 1].GetType().GetProperty(strMethod[i]);
                // A property that is missing or null anywhere on the path gives null. The caller
                // cannot tell that apart from a value that is absent.
                if (proParent == null)
                {
                    return null;
                }
                System.Object child = proParent.GetValue(ar[i - 1], null);
                if (child == null)
                {
                    return null;
                }
                ar.Add(child);
            }

            // The last element of the chain is the value of the final segment.
            return ar[ar.Count - 1];
        }
        /// <summary>
        /// リフレクションを使って、オブジェクトの生成
        /// </summary>
        /// <param name="typeName">該当オブジェクトのフルネームを含む文字列</param>
        /// <returns>該当オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            //型が文字列の場合は、下記に記載処理へ（例外）
            if (typeName == "System.String")
                return "";
            // Built with its parameterless constructor rather than through Instance. Its full name
            // starts with "System.", so AToB then discards it and uses the source credential
            // object itself.
            if (typeName == "System.Net.NetworkCredential")
                return new System.Net.NetworkCredential();
            // The namespace of the source type decides which library's Instance is asked for the
            // object. The name passed is already converted, so it names the type on the opposite
            // side.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_10Library"))
            {
                // This is the Instance type resolved from this namespace, not
                // MessagePull4_10Library.Instance. It receives names whose header has just been
                // switched to SequencePullLibrary.
                Instance instance = new Instance();
                // ConvertFullName is applied here, so callers pass the source type's own full
                // name, and Create receives the counterpart's name.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every name that lacks the MessagePull4_10Library prefix goes here, including
                // SequencePullLibrary names and framework names such as "System.Int32", which
                // ConvertFullName leaves unchanged.
                MessagePull4_10Library.Instance instance = new MessagePull4_10Library.Instance();
                // Whatever Create returns, null included, goes straight back to AToB, which checks
                // for null.
                return instance.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Object型から要素を分解して、配列で返す
        /// </summary>
        /// <param name="obj">分解したいObject</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // AToB checks its source for null before it calls here, so within this class a null
            // array does not reach this point.
            if (obj == null)
            {
                return null;
            }
            
            // A framework array such as string[] is cast straight to object[]. Arrays of library
            // types are split by the Instance class of the library that owns them.
            if (7 < obj.GetType().FullName.Length)
            {
                // The length test before this keeps Substring from throwing on a full name shorter
                // than seven characters.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // For example, a string[] has the full name "System.String[]" and is returned
                    // as object[] without a copy.
                    return (object[])obj;
                }
            }

            // An array's full name ends in "[]" but still starts with its element's namespace, so
            // this test sees which library the elements come from.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_10Library"))
            {
                // The split mirrors InstanceObject: a MessagePull4_10Library name goes to the
                // unqualified Instance and every other name to MessagePull4_10Library.Instance.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                MessagePull4_10Library.Instance instance = new MessagePull4_10Library.Instance();
                return instance.Separate(obj);
            }
        }
        /// <summary>
        /// リフレクションを使って、値を設定する
        /// 破壊的
        /// </summary>
        /// <param name="obj">破壊したいオブジェクト（指定文字列の上位階層のオブジェクト）</param>
        /// <param name="str">指定文字列（分解済み）</param>
        /// <param name="Value">設定したい値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, this list is the chain of objects along the path, and segment
            // zero of str is the root class name and is never looked up.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            ar.Add(obj);
            // Declared outside the loop only so that each iteration reuses the variable. It holds
            // the property of the current segment.
            PropertyInfo pro = null;
            for (int i = 1; i < str.Length; i++)
            {
                // Example: "Cls.A.B". At i = 1, A is read from obj and added to the chain. At i =
                // 2, which is the last segment, B is set on that A.
                pro = ar[i - 1].GetType().GetProperty(str[i]);
                if (pro == null)
                {
                    // A property missing from the path stops the walk with false. Any earlier
                    // segments have only been read, so nothing has been written by then.
                    return false;
                }
                // Only the final segment is assigned. Every earlier segment only adds the current
                // value to the chain.
                if (i + 1 == str.Length)
                {
                    // At this point ar[ar.Count - 1] and ar[i - 1] are the same object, the parent
                    // of the last property.
                    pro.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate object that is null is never created here, so a value can be
                    // written only where the whole parent chain already exists.
                    System.Object child = pro.GetValue(ar[i - 1], null);
                    if (child == null)
                    {
                        // Returning false at this point leaves output untouched, because the only
                        // write happens at the final segment.
                        return false;
                    }
                    ar.Add(child);
                }
            }

            // A path of a single segment skips the loop and returns true without writing anything.
            return true;
        }

        /// <summary>
        /// var_tableに明記しているPropertyにのみ値のコピーを行う
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Null arguments throw instead of returning quietly, unlike AToB, which reports a null
            // source with false.
            if (input == null)
                throw new ArgumentNullException("input");
            // The output object must already exist, because only its properties are set.
            if (output == null)
                throw new ArgumentNullException("output");

            // Column choice: with bTo true, column one is read and column zero is written. With
            // bTo false, column zero is read and column one is written. The same table therefore
            // serves both directions.
            int nInput = 0;
            int nOutput = 0;
            if (bTo)
                nInput = 1;
            else
                nOutput = 1;

            // For a two-column table, table.Length / 2 is the row count. For example, a 5×2 table
            // has Length 10 and gives 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not compared with input's class name, so
                // only the target column decides whether a row applies.
                object obj = GetTargetObject(table[i, nInput], input);  //obj≠nullならば値あり
                object ret = null;

                // Name is the simple type name without its namespace. Classes with the same name
                // in different namespaces therefore accept the same rows.
                string classNameTemp = output.GetType().Name;
                // This is the full target path. Its first segment is compared below, and the whole
                // path is passed on to GetTargetObject and SetValue.
                string strTemp = table[i, nOutput];

                // Rows whose target path does not begin with output's simple class name belong to
                // another message and are skipped. This lets one table serve several message
                // classes.
                if (classNameTemp == strTemp.Split('.')[0])
                {
                    ret = GetTargetObject(table[i, nOutput], output); //ret≠nullならば値あり
                    // AToB replaces ret with a newly built object, so the existing target value is
                    // not merged into. Nothing is written when the source path is null or the copy
                    // fails.
                    if (AToB(obj, ref ret)) //AからBへ移行を行う
                    {
                        // The return value of SetValue is ignored. A row whose target parent chain
                        // is null or missing is dropped without any sign to the caller.
                        SetValue(output, table[i, nOutput].Split('.'), ret);
                    }

                }
            }
        }

        /// <summary>
        /// objA→objBへ値をコピーする
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>成功：true　失敗：false</returns>
        public bool AToB(object objA, ref object objB)
        {
            // Returning false leaves objB exactly as the caller passed it. In the array branch the
            // element's slot becomes null, and in property copying the target keeps its value.
            if (objA == null)
                return false;

            // Each element is copied on its own. A null or uncopyable element still takes its slot
            // as null, so the result keeps the source's length and order.
            if (objA.GetType().IsArray)
            {
                // Collects the converted elements in source order, so that ToArrayObject can
                // choose the element type afterwards.
                System.Collections.ArrayList ar = new System.Collections.ArrayList();
                // Framework arrays come back from the cast in SeparateObject, and library arrays
                // from an Instance class.
                object[] retClassArray = SeparateObject(objA);
                foreach (object element in retClassArray)
                {
                    // A fresh variable for each element, so a failed element cannot take over the
                    // previous element's result.
                    object objB2 = null;

                    //子階層へ移行
                    if (AToB(element, ref objB2))
                        ar.Add(objB2);
                    else
                        ar.Add(null);
                }
                // Example: source [s0, null, s2] gives [c0, null, c2], typed from c0. An empty
                // source array gives an empty list, for which ToArrayObject returns null.
                objB = ToArrayObject(ar);
                // Because of this, a zero-length source array reports failure, and the target
                // property keeps its previous value instead of becoming an empty array.
                if (objB == null)
                    return false;
            }
            else
            {
                // For a framework type such as System.Int32, InstanceObject goes through
                // ConvertFullName and Instance. The path below is reached only when that returns
                // an object whose simple name matches.
                objB = InstanceObject(objA.GetType().FullName);
                // No counterpart object means nothing can be copied into it, so the caller keeps
                // its earlier target.
                if (objB == null)
                    return false;
                if (objA.GetType() == null || objB.GetType() == null)
                    return false;
                // A counterpart whose simple type name differs is returned empty but still counts
                // as success. Only matching names get their properties copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Guards Substring below against full names shorter than seven characters.
                    if (7 < objA.GetType().FullName.Length)
                    {
                        //値のみのものは、そのままのせる
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // Values from the System namespace, such as strings and numbers, are
                            // taken by reference, not rebuilt. The fresh object created above is
                            // dropped.
                            objB = objA;
                            // Returns before the property loop, so the properties of framework
                            // values such as strings are never walked.
                            return true;
                        }
                    }
                    //プロパティを抽出しループ
                    foreach (PropertyInfo pro in objA.GetType().GetProperties())
                    {
                        // Properties found only on the source are skipped. Properties found only
                        // on the target keep whatever value the created object had.
                        PropertyInfo proB = objB.GetType().GetProperty(pro.Name);
                        if (proB != null)
                        {
                            // This current value is passed in, but the recursive call replaces it
                            // before reading it, so nested objects are rebuilt rather than merged.
                            object objBValue = proB.GetValue(objB, null);
                            //子階層へ移行
                            if (AToB(pro.GetValue(objA, null),ref objBValue))
                            {
                                // Any property present on both sides with a non-null source is
                                // assigned, so on the target it needs a public setter.
                                proB.SetValue(objB, objBValue, null);
                            }
                        }
                    }
                }
            }
            // Reached after a typed array has been built, or after an object from InstanceObject
            // has been created, whether or not any of its properties were copied.
            return true;
        }
    }
}
