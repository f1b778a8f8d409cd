/*
 * Converts objects between two parallel type families, one under the MessagePullBrowser3_5Library
 * namespace and one under SequencePullLibrary, by mapping type names and then copying public
 * properties by reflection. CopyTo is the entry point: for each row of a two-column path table it
 * reads a value from the input by property path, converts it with AToB, and writes the result into
 * the output at the other column's path. AToB recurses through properties and arrays, and it
 * builds each destination object through InstanceObject, whose type name comes from
 * ConvertFullName and the namespace pair list filled in the constructor. Arrays are split into
 * elements by SeparateObject and rebuilt into typed arrays by ToArrayObject, which must know the
 * element type by name. The pair list is filled once per instance and only read after that.
 */
using System;
using System.Text;
using System.Net;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// Holds the namespace pair list as its only instance state, and conversions only read it, so
    /// one CopyValue can serve many CopyTo and AToB calls.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Third dot-separated segment that marks a type as part of the message-side family;
        /// ConvertFullName swaps it with SEQUENCE_HEADER, and InstanceObject and SeparateObject
        /// search full names for the same library name to pick a factory.
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePullBrowser3_5Library";
        /// <summary>
        /// Counterpart segment for the SequencePullLibrary family; whenever either header sits at
        /// index 2 it is replaced by the other.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        /// <summary>
        /// Ordered list of KeyPair entries. ConvertFullName scans it from the start and stops at
        /// the first entry whose Key1 or Key2 equals the namespace segment, so when two entries
        /// share a name the earlier one decides the conversion.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        public CopyValue()
        {
            // Each App registration adds a Req/AppReqExt pair and a Res/AppResExt pair. For
            // example, "UserLogout" gives ReqUserLogoutNS ↔ AppReqExtUserLogoutNS and
            // ResUserLogoutNS ↔ AppResExtUserLogoutNS.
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
            // ChangeScreen is registered a second time here. The pairs it produces equal the
            // earlier ones, and because the search stops at the first match they never decide a
            // lookup.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");

            // Device-request registrations add Req/DevReqExt and Res/DevResExt pairs after the App
            // block. A name in both blocks, such as GetAccountMap, therefore converts
            // ReqGetAccountMapNS to AppReqExtGetAccountMapNS, while DevReqExtGetAccountMapNS still
            // converts back to ReqGetAccountMapNS.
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

            // Report registrations add only a single Rpt/DevRptExt pair each, with no response
            // form.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // These pairs do not follow the generated naming pattern and are added by hand; being
            // last in the list, they are tried only after every generated pair failed to match.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Swaps the library segment and the namespace segment of a full type name, so the same
        /// call converts in either direction. Example:
        /// "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtUserLogoutNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqUserLogoutNS.X".
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Index 2 is the library segment and index 4 the namespace segment. For the example
            // above the parts are DRADEVIO, OpenAPISDK, the library, IF, the namespace and X.
            string[] names = s.Split('.');
            // Requires at least four parts so that index 2 exists; a name such as "System.String"
            // has two parts and passes through unchanged.
            if (3 < names.Length)
            {
                if (names[2].Equals(MESSAGE_HEADER)) { names[2] = SEQUENCE_HEADER; }
                else if (names[2].Equals(SEQUENCE_HEADER)) { names[2] = MESSAGE_HEADER; }
            }
            // Requires at least six parts, so the namespace segment is swapped only when a type
            // name follows it; a five-part name ending in the namespace keeps that segment as it
            // is.
            if (5 < names.Length)
            {
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // Each pair is tested in both directions, so the same list converts message
                    // names to sequence names and back; a segment that matches no pair is kept.
                    if (key.Key1.Equals(names[4])) { names[4] = key.Key2; break; }
                    if (key.Key2.Equals(names[4])) { names[4] = key.Key1; break; }
                }
            }
            // Rejoins the parts with '.', which gives back the input unchanged when neither
            // segment matched.
            StringBuilder strRet = new StringBuilder();
            for (int i = 0; i < names.Length; i++)
            {
                if (0 != i) strRet.Append(".");
                strRet.Append(names[i]);
            }
            return strRet.ToString();
        }

        /// <summary>
        /// Builds both names from the bare operation name, so one call covers the request and the
        /// response namespace of an application-side operation.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same scheme as the App registration but with the DevReqExt and DevResExt prefixes on the
        /// second name.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
             m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
             m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        private void AddDevRptNameSpaceKey(string name)
        {
             m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array so that reflection can
        /// assign it to a property of that array type. The element type comes from the first
        /// non-null entry: for [null, a, b] where a is a ControlNS.Selection, the result is a
        /// Selection[3] holding {null, a, b}. Returns null for a null or empty list, a list of only
        /// nulls, or an element type not listed below, and AToB treats that as a failed conversion.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (null == ar) { return null; }

            if (0 < ar.Count)
            {
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        o = ar[i];
                        break;
                    }
                }
                if (null == o) { return null; }

                // Matching is by full type name string, so supporting another element type means
                // adding a case that allocates and fills an array of exactly that type; each entry
                // is cast to the type of the first non-null one, and null entries stay null.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] list = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (string)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton[] list = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i]; }
                            return list;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] list = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { list[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i]; }
                            return list;
                        }
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves a dot-separated property path against obj by reflection. The first segment is
        /// the root type name and is not looked up, so "Dst.Info.Name" reads obj.Info and then its
        /// Name, and a one-segment path returns obj itself. Returns null when a property is not
        /// found or any value along the way is null, so callers cannot tell a missing property from
        /// a null value.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // 対象のプロパティを求める
            ArrayList path = new ArrayList();
            string[] names = target.Split('.');
            path.Add(obj);
            for (int i = 1; i < names.Length; i++)
            {
                // GetProperty looks up public properties by exact name, and each step uses the
                // runtime type of the value reached so far.
                PropertyInfo pi = path[i - 1].GetType().GetProperty(names[i]);
                if (null == pi)
                {
                    return null;
                }
                // Stopping at a null here means the next step never calls GetType on null.
                object ret = pi.GetValue(path[i - 1], null);
                if (null == ret)
                {
                    return null;
                }
                path.Add(ret);
            }

            return path[path.Count - 1];
        }

        /// <summary>
        /// Creates an empty destination object for a source type name. String and NetworkCredential
        /// are built directly. Any other name is converted by ConvertFullName and passed to a
        /// factory's Create, and the factory is chosen by the side the source name belongs to: a
        /// name containing the MessagePullBrowser3_5Library namespace goes to the Instance type
        /// resolved from this namespace, and anything else goes to the MessagePullBrowser3_5Library
        /// Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The empty string serves only to carry the type; once AToB sees that the short type
            // names match, it replaces this string with the source string itself.
            if ("System.String" == typeName) { return ""; }
            if ("System.Net.NetworkCredential" == typeName) { return new NetworkCredential(); }
            
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array object into its elements for AToB. Arrays whose type is in the System
        /// namespace, such as string[], are cast straight to object[], which relies on array
        /// covariance and so needs reference-type elements. Other arrays go to Separate on the
        /// factory for their side, chosen by the same test as in InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (null == obj) { return null; }
            // The length test guards Substring, which needs at least seven characters.
            if (7 < obj.GetType().FullName.Length) { if ("System." == obj.GetType().FullName.Substring(0, 7)) { return (object[]) obj; } }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value to the last property of a path in the form GetTargetObject uses, where
        /// str[0] is the root type name and is skipped. Every segment but the last is read to reach
        /// the owner of the final property. Returns false if a property is missing or an
        /// intermediate value is null, and true after the assignment; a one-element path sets
        /// nothing and still returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // 対象のプロパティを求める
            ArrayList path = new ArrayList();

            path.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = path[i - 1].GetType().GetProperty(str[i]);

                if (null == pi)
                {
                    return false;
                }

                if (i + 1 == str.Length)
                {
                    // path gains one entry for each earlier step, so path[path.Count - 1] is the
                    // value reached by the segment before the last, the same object as path[i -
                    // 1].
                    pi.SetValue(path[path.Count - 1], Value, null);
                }
                else
                {
                    object ret = pi.GetValue(path[i - 1], null);
                    if (null == ret)
                    {
                        return false;
                    }
                    path.Add(ret);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies values from input to output, row by row, using a table with two columns of
        /// property paths. bTo sets the direction: false reads column 0 from input and writes
        /// column 1 into output, and true reads column 1 and writes column 0. For a row
        /// {"Src.Info", "Dst.Info"} with bTo false, input.Info is converted and stored into
        /// output.Info, but only when output's type is named "Dst". A row whose source value is
        /// null or cannot be converted leaves the output untouched.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (null == input) { throw new ArgumentNullException("input"); }
            if (null == output) { throw new ArgumentNullException("output"); }

            int from = 0;
            int to = 0;
            if (bTo) { from = 1; }
            else { to = 1; }

            //ここからテーブルからコピー処理
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objA = GetTargetObject(table[i, from], input);
                object objB = null;

                // The destination path's first segment names the expected output type by its short
                // name, so from a table holding rows for several types only the rows for this
                // output's type are applied.
                if (output.GetType().Name == table[i, to].Split('.')[0])
                {
                    //コピー先のオブジェクトを取得
                    objB = GetTargetObject(table[i, to], output);
                    // AToB gives objB a newly built value whenever objA is non-null, so the value
                    // fetched from output is replaced rather than filled in place. The new value
                    // is then stored with SetValue, and a missing path makes SetValue write
                    // nothing.
                    if (AToB(objA, ref objB))
                    {
                        //コピーしたオブジェクトをセット
                        SetValue(output, table[i, to].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into an object of the counterpart type, returns it through objB, and
        /// reports success. Arrays are converted element by element and rebuilt with ToArrayObject.
        /// Any other object gets a fresh instance from InstanceObject; when both short type names
        /// agree, each public property of objA that has a same-named property on objB is converted
        /// recursively and assigned. A null objA returns false and leaves objB untouched.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (null == objA) { return false; }

            if (objA.GetType().IsArray)
            {
                ArrayList retObj = new ArrayList();
                // Elements are converted one at a time, and an element that fails is stored as
                // null, so the result keeps the length and positions of the input.
                object[] list = SeparateObject(objA);
                foreach (object l in list)
                {
                    object ret = null;
                    if (AToB(l, ref ret)) { retObj.Add(ret); }
                    else { retObj.Add(null); }
                }

                // The rebuilt array's type comes from the first element that converted, so the
                // whole conversion fails if every element failed or if ToArrayObject does not list
                // the element type.
                objB = ToArrayObject(retObj);
                if (null == objB)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // The destination is requested under the converted type name, so a source under
                // the message namespace asks for the same-named type under the sequence namespace,
                // and the reverse.
                objB = InstanceObject(objA.GetType().FullName);
                if (null == objB)
                {
                    return false;
                }

                if (null == objA.GetType() || null == objB.GetType()) { return false; }
                // Only short names are compared because ConvertFullName changes only namespace
                // segments. When the names differ, objB keeps its fresh, unfilled instance and the
                // method still returns true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types are not walked property by property. The source value itself is
                    // assigned, so strings, and any other System object that reaches this point,
                    // are shared between source and destination rather than copied.
                    if (7 < objA.GetType().FullName.Length) { if ("System." == objA.GetType().FullName.Substring(0, 7)) { objB = objA; return true; } }

                    // コピー先のオブジェクトから、通知されるプロパティ名と同じプロパティを探す
                    foreach (PropertyInfo prop in objA.GetType().GetProperties())
                    {
                        PropertyInfo destProp = objB.GetType().GetProperty(prop.Name);

                        if (null != destProp)
                        {
                            // The current destination value is passed in, but AToB replaces it
                            // whenever the source property is non-null. A null source property
                            // returns false, and the destination keeps the value it had when it
                            // was created.
                            object propB = destProp.GetValue(objB, null);
                            if (AToB(prop.GetValue(objA, null), ref propB))
                            {
                                destProp.SetValue(objB, propB, null);
                            }
                        }
                    }
                }
                return true;
            }
        }
    }
}
