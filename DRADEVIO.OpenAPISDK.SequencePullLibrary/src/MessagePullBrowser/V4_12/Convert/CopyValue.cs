/*
 * Converts objects between two parallel class hierarchies, one under the SequencePullLibrary
 * namespace and one under MessagePullBrowser4_12Library, by rewriting type full names and copying
 * properties through reflection. CopyTo reads a two-column table of dotted property paths and
 * picks the source and destination columns by direction. It finds each source value with
 * GetTargetObject, converts it with AToB and writes the result back with SetValue. AToB creates
 * the counterpart instance through InstanceObject, whose type name comes from ConvertFullName and
 * the namespace key pairs, and then recurses over same-named properties; arrays are split by
 * SeparateObject and rebuilt into typed arrays by ToArrayObject. The only shared state is the key
 * pair list, which the constructor fills and the rest of the class only reads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// Besides the key list the class keeps no state between calls, and each conversion builds
    /// fresh Instance factory objects for creating or splitting objects.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Fills the namespace key list in a fixed order that ConvertFullName depends on, because
        /// its lookup stops at the first pair matching either key. Each App or Dev request name
        /// adds two pairs (request and response), each report name adds one, and two hand-written
        /// pairs follow at the end.
        /// </summary>
        public CopyValue()
        {
            // Example: "Confirm" adds ReqConfirmNS paired with AppReqExtConfirmNS, and
            // ResConfirmNS paired with AppResExtConfirmNS.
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
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartStopPolling");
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
            // GetAccountMap was already added as an App name, so ReqGetAccountMapNS and
            // ResGetAccountMapNS convert to the AppReqExt and AppResExt forms, while
            // DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS still convert back to the
            // plain Req and Res names.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            // Report names add a single pair, e.g. RptJobStatusNS paired with
            // DevRptExtJobStatusNS, with no response side.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // These two pairs have different base names on each side, which the Add helpers cannot
            // build; ReqStartPrintJobNS converts to AppReqExtStartJobNS and back.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        #region Variable
        /// <summary>
        /// ConvertFullName swaps these two headers when one of them is the segment at index 2 of a
        /// dotted type name; InstanceObject and SeparateObject instead search for the whole
        /// "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library" text.
        /// </summary>
        const string MESSAGE_HEADER = "MessagePullBrowser4_12Library";
        const string SEQUENCE_HEADER = "SequencePullLibrary";
        /// <summary>
        /// Holds KeyPair entries; order matters because ConvertFullName takes the first pair whose
        /// Key1 or Key2 equals the namespace segment.
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();    // Is a list of the key
        #endregion

        #region Private Method
        /// <summary>
        /// Convert namespace
        /// </summary>
        /// <param name="s">NameSpace</param>
        /// <returns>Class name</returns>
        string ConvertFullName(string s)
        {
            string strFullName = s;
            // Worked example: DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X splits
            // into six segments; segment 2 becomes MessagePullBrowser4_12Library and segment 4
            // becomes AppReqExtConfirmNS, and converting that result again restores the input.
            // Names with four or five segments get only the header swap, and shorter names such as
            // System.String come back unchanged.
            string[] astrNameSpaceString = strFullName.Split(new char[] { '.' });
            StringBuilder sbConvertNameSpace;

            // If the length of the array is 4 or more
            if (astrNameSpaceString.Length > 3)
            {
                // If the header portion of the System library of the local
                if (astrNameSpaceString[2].Equals(MESSAGE_HEADER))
                {
                    // To convert to the header portion of the SequencePull library
                    astrNameSpaceString[2] = SEQUENCE_HEADER;
                }
                // Or if the header portion of the SequencePull library
                else if (astrNameSpaceString[2].Equals(SEQUENCE_HEADER))
                {
                    // To convert to the header portion of the System library
                    astrNameSpaceString[2] = MESSAGE_HEADER;
                }
            }

            // If the length of the array is 6 or more
            if (astrNameSpaceString.Length > 5)
            {
                // Types under IF.Common have "Common" as segment 4, which matches no pair, so for
                // them only the header changes.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    // If Key1 is included
                    if (kp.Key1.Equals(astrNameSpaceString[4]))
                    {
                        // Key2 to replace
                        astrNameSpaceString[4] = kp.Key2;
                        // Without this break, a later duplicate pair (ChangeScreen is added twice)
                        // would match the freshly written value and swap it back.
                        break;
                    }
                    else if (kp.Key2.Equals(astrNameSpaceString[4]))
                    {
                        // To replace Key1
                        astrNameSpaceString[4] = kp.Key1;
                        break;
                    }
                }
            }

            // The dot goes before every segment but the first, so the rebuilt name has the same
            // number of segments as the input.
            sbConvertNameSpace = new StringBuilder();
            // Acquires a character string to a new array
            for (int intCnt = 0; intCnt < astrNameSpaceString.Length; intCnt++)
            {
                if (intCnt != 0)
                    sbConvertNameSpace.Append(".");

                sbConvertNameSpace.Append(astrNameSpaceString[intCnt]);
            }

            return sbConvertNameSpace.ToString();
        }

        /// <summary>
        /// Pairs the plain request and response namespace names with their AppReqExt and AppResExt
        /// forms.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same as the App helper, but the paired forms use the DevReqExt and DevResExt prefixes.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Report names get only the Rpt pair; no response pair is added.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the untyped list AToB builds from converted elements into an array of the concrete
        /// element type, which a reflected property of that array type can accept where object[]
        /// could not. The element type is taken from the first non-null entry. Null is returned for
        /// a null or empty list, a list of only nulls, or an element type not listed below, and
        /// AToB treats that null as a failed copy.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                object objArray = null;
                for (int i = 0; i < ar.Count; ++i)
                {
                    if (null != ar[i])
                    {
                        objArray = ar[i];
                        break;
                    }
                }

                if (objArray == null)
                {
                    return null;
                }

                // Matching is on the exact runtime full name, so a subclass of a listed type falls
                // to default. Null entries stay null in the typed array, while an entry of a
                // different type throws InvalidCastException at its cast.
                switch (objArray.GetType().FullName)
                {
                    case "System.String":
                        // Example: a list holding "a", null, "b" yields a three-element string
                        // array with null in the middle.
                        string[] xstr = new string[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xstr[i] = (string)ar[i];
                        }
                        return xstr;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] xcs = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xcs[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return xcs;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] xclb = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xclb[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return xclb;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] xsd = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xsd[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return xsd;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] xei = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xei[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return xei;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] xvl = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xvl[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return xvl;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] xc = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xc[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return xc;

                    // Several types appear in both their SequencePullLibrary and
                    // MessagePullBrowser4_12Library forms, because the list holds converted
                    // objects and conversion can run in either direction.
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo[] exei = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            exei[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return exei;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] xad = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xad[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return xad;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] exad = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            exad[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return exad;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] xasi = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xasi[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return xasi;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] xasis = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xasis[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return xasis;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] xii = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xii[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return xii;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] xiis = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xiis[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return xiis;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] xro = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xro[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return xro;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] xros = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xros[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return xros;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] xq = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xq[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return xq;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Queue[] xqs = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xqs[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return xqs;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] xpu = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xpu[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return xpu;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] xpus = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xpus[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return xpus;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] xoperation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xoperation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return xoperation;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Operation[] operations = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            operations[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return operations;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] xpo1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xpo1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                        }
                        return xpo1;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] xpo2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xpo2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                        }
                        return xpo2;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] xpo3 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            xpo3[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                        }
                        return xpo3;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] dir = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            dir[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return dir;

                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton[] dra = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            dra[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return dra;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] dsa = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            dsa[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return dsa;

                    // Any other element type ends here and the method returns null, so AToB
                    // reports the array as not copied and the destination property keeps its old
                    // value.
                    default:
                        break;
                }
            }
            return null;
        }
        /// <summary>
        /// Follows a dotted path of public property names from obj and returns the value at its
        /// end. Segment 0 names the root class and is not compared here. Returns null when a
        /// property is missing or any value on the way, including the last, is null; a path of one
        /// segment returns obj itself. Example: "Msg.Header.Id" reads obj.Header, then that
        /// object's Id.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            string[] str = target.Split(new char[] { '.' });

            // ar[i - 1] is always the object reached so far, so each step reads the next property
            // from the previous value.
            ar.Add(obj);
            for (int i = 1; i < str.Length; ++i)
            {
                System.Reflection.PropertyInfo pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return null;
                }

                object objectBuffer = pi.GetValue(ar[i - 1], null);
                if (objectBuffer == null)
                {
                    return null;
                }
                ar.Add(objectBuffer);
            }

            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type for a source type's full name. Strings
        /// and NetworkCredential are built directly. Otherwise ConvertFullName rewrites the name
        /// into the other library and a factory creates it: the SequencePullLibrary factory for
        /// MessagePullBrowser4_12Library names, the MessagePullBrowser4_12Library factory for all
        /// others. Which names those factories accept is decided by their Create methods.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if(typeName == "System.String")
            {
                // The empty string only has to pass AToB's class-name check; AToB then replaces it
                // with the source string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // AToB also passes this type through, so the copy ends up referring to the same
                // credential object as the source.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library"))
            {
                // The namespace test is a substring search, so any full name containing that text
                // takes this branch.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance M_instance =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
                return M_instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // All other names, including System types besides the two above, go to the
                // MessagePullBrowser4_12Library factory; ConvertFullName leaves names of three or
                // fewer segments unchanged.
                DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.Instance S_instance =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.Instance();
                return S_instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements so AToB can convert them one at a time. Arrays of
        /// System types, such as System.String[], are cast straight to object[], which relies on
        /// array covariance for reference-type elements. Arrays of library types go to a factory's
        /// Separate method: the SequencePullLibrary one for MessagePullBrowser4_12Library types,
        /// the MessagePullBrowser4_12Library one otherwise.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if(obj == null)
            {
                return null;
            }
            // The length check keeps Substring(0, 7) from running on names of seven characters or
            // fewer.
            if(7 < obj.GetType().FullName.Length)
            {
                if(obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library"))
            {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance M_instance =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
                return M_instance.Separate(obj);
            }

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.Instance S_instance =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.Instance();
            return S_instance.Separate(obj);
        }

        /// <summary>
        /// Writes Value into the property at the end of the dotted path. Segment 0 names the class
        /// of obj and is skipped. Returns false when a property along the path is missing or null. Values
        /// before the last segment are read but never created, so those objects must already exist.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; ++i)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);

                if (pi == null)
                {
                    return false;
                }

                // On the last segment the value is written to the object reached so far (ar's last
                // entry, the same as ar[i - 1] here) and nothing is read. A path of one segment
                // writes nothing and still returns true.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object objectBuffer = pi.GetValue(ar[i - 1], null);
                    if (objectBuffer == null)
                    {
                        return false;
                    }
                    ar.Add(objectBuffer);
                }
            }
            return true;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Copies each mapped value from input into output, driven by a table whose rows hold two
        /// dotted paths. With bTo true, source paths come from column 1 and destination paths from
        /// column 0; with false the columns swap, so one table serves both directions. Throws
        /// ArgumentNullException for a null input or output. A row aimed at another class is
        /// skipped, and a row whose source is missing or fails to convert leaves the destination
        /// unchanged.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int InputCol = 0;
            int OutputCol = 0;

            if (bTo)
            {
                InputCol = 1;
            }
            else
            {
                OutputCol = 1;
            }

            // table.Length counts every cell, so with two columns Length / 2 is the row count;
            // e.g. a 5x2 table gives 10 / 2 = 5 iterations.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                //ターゲットになるオブジェクトを取得
                object objectInput = GetTargetObject(table[i, InputCol], input);
                // Receives the destination's current value, but AToB replaces it whenever the
                // source is non-null, so the existing value in output survives only when AToB
                // returns false and nothing is written.
                object objectOutput = null;

                //出力先を抜き出し
                string strTargetClassName = output.GetType().Name;
                // Segment 0 of the destination path names the class the row applies to and is
                // compared with Type.Name, which has no namespace, so one table can hold rows for
                // several output classes. The source path's segment 0 is not checked against
                // input.
                string[] OutParam = table[i, OutputCol].Split(new char[] { '.' });
                if (strTargetClassName == OutParam[0])
                {
                    //出力対象を取得
                    objectOutput = GetTargetObject(table[i, OutputCol], output);

                    //コピー
                    if (AToB(objectInput, ref objectOutput))
                    {
                        //コピーしたものを戻す
                        SetValue(output, table[i, OutputCol].Split(new char[] { '.' }), objectOutput);
                    }
                }
            }
        }

        /// <summary>
        /// Builds in objB a copy of objA as an object of the counterpart library type and returns
        /// whether objB should be stored. A null objA returns false and leaves objB untouched.
        /// Arrays are converted element by element. Other objects get a new counterpart instance
        /// whose same-named public properties are filled recursively, and System types are passed
        /// through as the same reference.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Each element is converted on its own, and an element that fails keeps its slot
                // as null so positions still line up with the source array.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();
                    foreach (object obj in SeparateObject(objA))
                    {
                        object objtemp = null;
                        if (AToB(obj, ref objtemp))
                        {
                            ar.Add(objtemp);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The array type comes from the first non-null converted element, so an empty
                    // source array, or one whose elements all fail, makes this branch return
                    // false.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The counterpart type is found from the source's full name; e.g. a
                    // SequencePullLibrary IF.ReqConfirmNS type is requested as the
                    // MessagePullBrowser4_12Library IF.AppReqExtConfirmNS type of the same short
                    // name.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    //クラス名が違ったら、コピーしない
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Reached only after the short names match. For a System type the fresh
                        // instance from InstanceObject is discarded and the source value is used
                        // as is; the length check guards Substring as in SeparateObject.
                        if(7 < objA.GetType().FullName.Length)
                        {
                            if(objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;  //System.の場合は、直接コピー
                                return true;
                            }
                        }
                        // Walks A's public properties and copies each into B's property of the
                        // same name, skipping names B lacks. The two sides can be of different
                        // library types, so every value goes through AToB again instead of being
                        // assigned directly.
                        System.Reflection.PropertyInfo[] pia = objA.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pi in pia)
                        {
                            System.Reflection.PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
                            if (piB != null)
                            {
                                // B's current value is passed in, but AToB replaces it for any
                                // non-null source value; when A's value is null or fails to
                                // convert, B's property keeps whatever the new instance already
                                // held.
                                object objectBuffer = piB.GetValue(objB, null);
                                if (AToB(pi.GetValue(objA, null), ref objectBuffer))
                                {
                                    piB.SetValue(objB, objectBuffer, null);
                                }
                            }
                        }
                    }

                    // Also returns true when the short class names differ; objB is then the new
                    // instance with no properties copied.
                    return true;
                }
            }
            // Reached only when objA is null.
            return false;
        }
        #endregion
    }
}
