/*
 * Copies values between object graphs of two parallel message libraries, MessageAuth2_1Library and
 * SequenceAuthLibrary, in either direction. CopyTo walks a two-column table of dotted property
 * paths, reads each source value with GetTargetObject, converts it with AToB and stores the result
 * with SetValue. AToB recurses through properties and arrays. It creates counterpart objects
 * through InstanceObject, whose type name comes from ConvertFullName, splits arrays with
 * SeparateObject, and rebuilds typed arrays with ToArrayObject. The only shared state is the
 * namespace pair list, which the constructor fills once and the conversion code afterwards only
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Class for copying MessageAuthLibrary property to SequenceAuthLibrary property.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Header character string at copy of MessageAut
        /// </summary>
        private const string MESSAGE_HEADER = "MessageAuth2_1Library";

        /// <summary>
        /// Header character string at copy of SequenceAuth
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        /// <summary>
        /// List of a NameSpaceKey
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Constructor 
        /// </summary>
        public CopyValue()
        {
            //
            // Please input appliction request message.
            //
            AddAppReqNameSpaceKey("UserLogout");
            // Each application request name adds two pairs through AddAppReqNameSpaceKey, one for
            // the request namespace and one for the response namespace. The order in which names
            // are added here is the order ConvertFullName searches them.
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
            // ChangeScreen is registered a second time here. The extra pairs equal the earlier
            // ones, and because the lookup stops at the first match, they never change a result.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            //
            // Please input device request message.
            //
            AddDevReqNameSpaceKey("Authenticate");
            // Device request names use the same Req/Res short forms as application requests but
            // pair them with DevReqExt/DevResExt names. If a name were placed in both groups, one
            // Req...NS key would have two partners, and ConvertFullName would always pick
            // whichever pair was added first.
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
            //
            // Please input device report message.
            //
            AddDevRptNameSpaceKey("Disconnect");
            // Device reports have no response, so each name adds a single Rpt pair. The pair added
            // after this group is written out by hand, because DeviceInfoNS and
            // AppResExtGetDeviceInfoNS don't follow the prefix-plus-name pattern the helpers
            // build.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            //
            // Please input inverted key name space
            //
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Convert namespace of the class name which is given a full name.
        /// </summary>
        /// <param name="s">Class name</param>
        /// <returns>Result after converting a class name is returned.</returns>
        private string ConvertFullName(string s)
        {
            // The full name is split on dots, with the library name at index 2 and the message
            // namespace at index 4, as in "DRADEVIO.OpenAPISDK.<library>.IF.<namespace>.<type>".
            string[] check_s = s.Split('.');
            // Names with four or more segments have their library segment swapped in whichever
            // direction applies. A third segment that is neither header is left unchanged, as are
            // names of one to three segments such as System.String or System.Int32.
            if (3 < check_s.Length)
            {
                if (check_s[2].Equals(MESSAGE_HEADER))
                {
                    check_s[2] = SEQUENCE_HEADER;
                }
                else if (check_s[2].Equals(SEQUENCE_HEADER))
                {
                    check_s[2] = MESSAGE_HEADER;
                }
            }
            // The namespace segment is looked up only when the name has at least six parts. For
            // example,
            // "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetDataNS.ControlValueList"
            // becomes "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ControlValueList".
            if (5 < check_s.Length)
            {
                // Each pair is tested against both of its columns, so one list serves both copy
                // directions. The break matters: once the segment has been rewritten, a later pair
                // could match the new value and turn it back, as the repeated ChangeScreen pairs
                // would. A fifth segment found in no pair, such as Common, is kept as it is.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    if (pair.Key1.Equals(check_s[4]))
                    {
                        check_s[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(check_s[4]))
                    {
                        check_s[4] = pair.Key1;
                        break;
                    }
                }
            }

            // Rejoining with single dots restores the original layout, empty segments included, so
            // a name that needed no change comes back equal to the input.
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < check_s.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(check_s[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Adds the request and response pairs for one application request name. Each pair has the
        /// SequenceAuth-side short form as Key1 and the MessageAuth-side extended form as Key2. For
        /// example, Reboot gives ReqRebootNS with AppReqExtRebootNS and ResRebootNS with
        /// AppResExtRebootNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Works like the application helper but pairs the short forms with DevReqExt and
        /// DevResExt. GetData yields ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS with
        /// DevResExtGetDataNS, the same namespaces used in the array cases further down.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Adds one pair only: Rpt plus the name against DevRptExt plus the name. JobStatus gives
        /// RptJobStatusNS with DevRptExtJobStatusNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the loosely typed list built by AToB into a strongly typed array, so reflection
        /// can assign it to a typed array property. The element type comes from the first non-null
        /// entry. The result is null when the list is null, is empty, holds only nulls, or has an
        /// element type with no case below.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            // A list with no entries skips straight to the final null return.
            if (0 < ar.Count)
            {
                object o = null;
                // NULL can do unlike String by converting it into different types. 
                // Therefore, I do not pass String although NULL may be contained when I type judge it.
                for (int i = 0; i < ar.Count; i++)
                {
                    // Leading nulls have to be skipped because AToB stores null for elements it
                    // could not convert. For a list of null, "a", "b", the loop settles on "a",
                    // and the string case builds a three-element string array whose first entry
                    // stays null.
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // An all-null list offers no element type to choose from, so it is treated the
                // same as an empty one.
                if (o == null)
                {
                    return null;
                }
                
                // Matching is on the exact full type name, so an element whose runtime type is a
                // subclass, or any unlisted type, falls to the default and yields null. Every case
                // has the same shape: it allocates an array of the element's type with the list's
                // length and casts each entry in order, keeping nulls in place. An entry whose
                // type differs from the first non-null entry makes the cast throw
                // InvalidCastException. A new array property in either library needs a case here
                // for its element type.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] list = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (string)ar[i];
                            }
                            return list;
                        }
                    // Cases appear for both libraries because the elements handed in are
                    // counterpart objects. These belong to SequenceAuthLibrary in one copy
                    // direction and to MessageAuth2_1Library in the other.
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.ControlNS.Selection":
                        {
                            MessageAuth2_1Library.IF.Common.ControlNS.Selection[] list = new MessageAuth2_1Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageAuth2_1Library.IF.Common.LinkButtonNS.LinkButton[] list = new MessageAuth2_1Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageAuth2_1Library.IF.Common.SelectionDataNS.Selection[] list = new MessageAuth2_1Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageAuth2_1Library.IF.Common.ValueListListNS.ValueList[] list = new MessageAuth2_1Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Selection[] list = new SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] list = new SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] list = new SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] list = new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] list = new SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Control[] list = new SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.ControlNS.Control":
                        {
                            MessageAuth2_1Library.IF.Common.ControlNS.Control[] list = new MessageAuth2_1Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageAuth2_1Library.IF.StatusInfoNS.StatusErrorInfo[] list = new MessageAuth2_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageAuth2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new MessageAuth2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] list = new SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageAuth2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] list = new MessageAuth2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] list = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] list = new MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] list = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] list = new MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] list = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Queue[] list = new MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] list = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] list = new MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] list = new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Operation[] list = new MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] list = new SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageAuth2_1Library.IF.Common.ShortCutListNS.ShortCut[] list = new MessageAuth2_1Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] list = new SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            MessageAuth2_1Library.IF.Common.DocumentChargeListNS.DocumentCharge[] list = new MessageAuth2_1Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] list = new SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageAuth2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] list = new MessageAuth2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] list = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] list = new MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[] list = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge":
                        {
                            MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[] list = new MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] list = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.Destination[] list = new MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] list = new SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageAuth2_1Library.IF.DevResExtGetDataNS.MessageButton[] list = new MessageAuth2_1Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] list = new SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageAuth2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[] list = new MessageAuth2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] list = new SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageAuth2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[] list = new MessageAuth2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] list = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] list = new MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] list = new SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageAuth2_1Library.IF.Common.MediaInfoNS.MediaInfo[] list = new MessageAuth2_1Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] list = new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageAuth2_1Library.IF.Common.AccountMapNS.FaxMap[] list = new MessageAuth2_1Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] list = new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageAuth2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[] list = new MessageAuth2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] list = new SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] list = new MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return list;
                        }
                     case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ControlValueList":
                        {
                            SequenceAuthLibrary.IF.ReqGetDataNS.ControlValueList[] list = new SequenceAuthLibrary.IF.ReqGetDataNS.ControlValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (SequenceAuthLibrary.IF.ReqGetDataNS.ControlValueList)ar[i];
                            }
                            return list;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetDataNS.ControlValueList":
                        {
                            MessageAuth2_1Library.IF.DevReqExtGetDataNS.ControlValueList[] list = new MessageAuth2_1Library.IF.DevReqExtGetDataNS.ControlValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                list[i] = (MessageAuth2_1Library.IF.DevReqExtGetDataNS.ControlValueList)ar[i];
                            }
                            return list;
                        }

                    // An element type without a case ends up here and leads to the null return
                    // below.
                    default:
                        {
                            break;
                        }
                }
            }
            // Also reached for an empty list, so an empty source array never produces an array.
            // AToB then reports failure, and the destination property is not written.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj and returns the value at its end. The first segment names
        /// the root type and is skipped, so "Msg.Header.Id" reads obj.Header.Id, and a one-segment
        /// path returns obj itself. The result is null when a segment is not a public property of
        /// the current value, or when any value along the way, the last one included, is null.
        /// </summary>
        private object GetTargetObject(string target, Object obj)
        {
            ArrayList clist = new ArrayList();
            string[] str = target.Split('.');
            clist.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // Properties are looked up on each value's runtime type, not on the declared
                // property type, so a member that exists only on a derived object still resolves.
                System.Reflection.PropertyInfo prop = clist[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    return null;
                }
                // Each value read is appended to clist, so clist[i - 1] is always the owner for
                // segment i.
                object ob = prop.GetValue(clist[i - 1], null);
                if (ob == null)
                {
                    return null;
                }
                clist.Add(ob);
            }
            return clist[clist.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a value of the named type, in the other library.
        /// Strings get a placeholder. Names containing MessageAuth2_1Library go to the unqualified
        /// Instance helper, and every other name goes to MessageAuth2_1Library.Instance. Either
        /// way, Create receives the name after ConvertFullName, and its result is returned as is.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The empty string is only a placeholder: AToB sees that its type name matches the
                // source's and replaces it with the source string itself.
                return "";
            }

            // For a source whose third segment is MessageAuth2_1Library and whose fifth is
            // DevResExtGetDataNS, Create gets the same name with SequenceAuthLibrary and
            // ResGetDataNS. Non-string System types such as System.Int32 also take the else
            // branch, and they reach Create unchanged because ConvertFullName leaves such short
            // names alone.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_1Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageAuth2_1Library.Instance instance = new MessageAuth2_1Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array value into its elements so AToB can convert them one at a time. A null
        /// value gives null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring from throwing on full names shorter than seven
            // characters. Arrays of System types, such as System.String[], are cast straight to
            // object[]. Through array covariance, that cast works when the elements are reference
            // types.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_1Library"))
            {
                // Arrays of library types go to the Separate method of an Instance helper. The
                // helper is picked by the same library-name test and pairing as in InstanceObject.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                MessageAuth2_1Library.Instance instance = new MessageAuth2_1Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value to the property at the end of a path already split on dots, skipping the
        /// first segment as GetTargetObject does. It returns false when a segment is missing or an
        /// intermediate value is null, and true after the write. A one-segment path runs no loop
        /// and returns true without writing anything.
        /// </summary>
        private bool SetValue(Object obj, string[] str, object Value)
        {
            ArrayList clist = new ArrayList();
            clist.Add(obj);
            System.Reflection.PropertyInfo prop = null;
            for (int i = 1; i < str.Length; i++)
            {
                prop = clist[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    return false;
                }
                // On the last segment, the owner is the most recently walked object, which equals
                // clist[i - 1] at this point. For "Msg.Header.Id", Value goes into obj.Header.Id.
                if (i + 1 == str.Length)
                {
                    prop.SetValue(clist[clist.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never created, so every object on the path
                    // must already exist in the destination for the write to happen.
                    object ob = prop.GetValue(clist[i - 1], null);
                    if (ob == null)
                    {
                        return false;
                    }
                    clist.Add(ob);
                }
            }
            return true;
        }


        /// <summary>
        /// Copy MessageAuth's fields to SequenceAuth's fields.
        /// </summary>
        /// <param name="bTo">Whether get from table.</param>
        /// <param name="input">Copy origin</param>
        /// <param name="output">Copy destination</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both root objects must be non-null. table must be a non-null two-column array whose
            // cells hold dotted paths; each destination path starts with the short type name of
            // its root.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // bTo selects the reading column. When true, values are read from column 1 and written
            // to column 0; otherwise they are read from column 0 and written to column 1. This
            // lets one table drive both copy directions.
            int index = 0;
            int outputIndex = 0;
            if (bTo)
            {
                index = 1;
            }
            else
            {
                outputIndex = 1;
            }
            // Length of a two-dimensional array counts every cell, so dividing by 2 gives the row
            // count. A table of 5 rows has Length 10, and the loop runs i from 0 to 4.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path's first segment is not compared with input's type; it is simply
                // skipped. A null result, from a missing property or a null value, makes AToB
                // fail, so nothing is written for that row.
                object _input = GetTargetObject(table[i, index], input);
                object _output = null;
                // A row is applied only when its destination path starts with output's short type
                // name, without namespace. This way one table can mix rows for several message
                // types, and each call uses just the rows for its own output.
                if (output.GetType().Name == table[i, outputIndex].Split('.')[0])
                {
                    _output = GetTargetObject(table[i, outputIndex], output);
                    // The destination is written only when conversion succeeds, so a null source
                    // or an empty or unconvertible array leaves that destination property as it
                    // was. The bool from SetValue is not used: a row whose destination parent
                    // object is null writes nothing.
                    if (AToB(_input, ref _output))
                    {
                        SetValue(output, table[i, outputIndex].Split('.'), _output);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into an equivalent object of the other library and hands it back through
        /// objB, returning whether there is something to store. Arrays are converted element by
        /// element and rebuilt as typed arrays. Other values get a fresh counterpart from
        /// InstanceObject, whose public properties are filled recursively from objA's properties of
        /// the same name. Values of System types are passed through unchanged.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source means there is nothing to copy; returning false makes every caller
            // skip the write.
            if (objA == null)
            {
                return false;
            }

            // In the array branch, strings, library objects and nested arrays all go through the
            // same recursion, with SeparateObject supplying the elements.
            if (objA.GetType().IsArray)
            {
                ArrayList list = new ArrayList();
                object[] obj = SeparateObject(objA);
                foreach (object o in obj)
                {
                    object insert = null;
                    if (AToB(o, ref insert))
                    {
                        list.Add(insert);
                    }
                    else
                    {
                        // A failed element is stored as null rather than dropped, so the rebuilt
                        // array keeps the source's length and positions. For three source elements
                        // where the middle one is null, the result has a null in the middle.
                        list.Add(null);
                    }
                }
                // ToArrayObject picks the array type from the first converted non-null element,
                // which is already an object of the counterpart library.
                objB = ToArrayObject(list);
                // An empty source array, an array whose elements all failed, or an element type
                // without a case gives null, and the array is then reported as not converted.
                if (objB == null)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // The art object is made once. 
                objB = InstanceObject(objA.GetType().FullName);

                // InstanceObject builds the counterpart from objA's converted full type name. If
                // it produces nothing, the value is reported as not copied.
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // Only short type names are compared, because the two libraries put the same type
                // name under different namespaces; a Control from one library matches a Control
                // from the other. When the names differ, no property is copied, yet the new
                // instance is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Values of System types, such as strings, are taken over as they are,
                    // replacing the placeholder from InstanceObject.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property of the source is copied only when the destination has a
                    // public property of the same name; source properties without a partner are
                    // ignored. A nested value is converted by this same method, and the
                    // destination property is set only when that conversion succeeds. A null
                    // source property therefore leaves the new object's own value for it in place.
                    foreach (System.Reflection.PropertyInfo prop in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo destprop = objB.GetType().GetProperty(prop.Name);
                        if (destprop != null)
                        {
                            object destvalue = destprop.GetValue(objB, null);
                            if (AToB(prop.GetValue(objA, null), ref destvalue))
                            {
                                destprop.SetValue(objB, destvalue, null);
                            }
                        }
                    }
                }
                // true is returned both after the property copy and when the short type names
                // differed.
                return true;
            }
        }
    }
}
