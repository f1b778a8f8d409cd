/*
 * Copies data between objects of two parallel type families, one under MessagePull4_8Library and
 * one under SequencePullLibrary, whose types carry the same short names. CopyTo walks a two-column
 * table of dotted property paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB and writes it back with SetValue. AToB recurses through arrays and public
 * properties, and ToArrayObject turns converted elements into a typed array. For each non-array
 * value, AToB builds a counterpart by rewriting the full type name with ConvertFullName and asking
 * an Instance object to create it. The name pairs in m_NameSpaceKeyList are filled once in the
 * constructor and only read afterwards, which lets ConvertFullName work the same way in both
 * directions.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Holds no state besides the name-pair list built by the constructor, which no method changes
    /// after construction.
    /// </summary>
    class CopyValue {
        /// <summary>
        /// Third dot-separated segment (index 2) of a full type name in each family;
        /// ConvertFullName swaps one constant for the other.
        /// </summary>
        const string MESSAGE_HEADER = "MessagePull4_8Library";
        const string SEQUENCE_HEADER = "SequencePullLibrary";
        /// <summary>
        /// Holds KeyPair entries. Key1 is the SequencePull-style namespace segment (such as
        /// ReqConfirmNS) and Key2 is the MessagePull-style one (such as AppReqExtConfirmNS).
        /// ConvertFullName scans the list in insertion order.
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Registration order matters because ConvertFullName takes the first pair that matches.
        /// GetAccountMap is registered both as an application request and as a device request. As a
        /// result, ReqGetAccountMapNS resolves to AppReqExtGetAccountMapNS, while
        /// DevReqExtGetAccountMapNS still maps back to ReqGetAccountMapNS.
        /// </summary>
        public CopyValue() {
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
            AddAppReqNameSpaceKey("StartPrintJob");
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
            AddDevReqNameSpaceKey("NotifyScreenData");
            // Report names get a single Rpt/DevRptExt pair and no response counterpart.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            // Added directly because this pair does not follow the Req/Res prefix pattern that the
            // helper methods build: DeviceInfoNS is paired with AppResExtGetDeviceInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Maps a full type name from one family to the matching name in the other, so the same
        /// call works in both directions. Example:
        /// "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X", and the reverse name maps
        /// back.
        /// </summary>
        string ConvertFullName(string s) {
            // A name with no dots yields one segment and passes through unchanged, as does any
            // segment that matches nothing below.
            string[] tempName = s.Split('.');
            // namespace match MessagePull4_8 or SequencePull 
            if (tempName.Length > 3) {
                if (tempName[2].Equals(MESSAGE_HEADER)) {
                    tempName[2] = SEQUENCE_HEADER;
                }
                else
                if (tempName[2].Equals(SEQUENCE_HEADER)) {
                    tempName[2] = MESSAGE_HEADER;
                }
            }

            // namespace match Exclusive 
            if (tempName.Length > 5) {
                // Each pair is checked in both directions before moving on to the next pair, and
                // the loop stops at the first hit, so the earliest registered pair decides the
                // result.
                foreach (KeyPair k in m_NameSpaceKeyList) {
                    if (k.Key1.Equals(tempName[4])) {
                        tempName[4] = k.Key2;
                        break;
                    }
                    else
                    if (k.Key2.Equals(tempName[4])) {
                        tempName[4] = k.Key1;
                        break;
                    }
                }
            }

            // namespace merge 
            StringBuilder sb = new StringBuilder();
            // Rejoins with single dots, so the output has the same segment count as the input and
            // empty segments from doubled dots are kept.
            for (int i = 0; i < tempName.Length; i++) {
                if (i != 0) sb.Append(".");
                sb.Append(tempName[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Pairs the request and response namespaces of an application-side message. For "Confirm"
        /// this adds ReqConfirmNS/AppReqExtConfirmNS and ResConfirmNS/AppResExtConfirmNS.
        /// </summary>
        void AddAppReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Same pattern with the DevReqExt/DevResExt prefixes. For "Connect" it adds
        /// ReqConnectNS/DevReqExtConnectNS and ResConnectNS/DevResExtConnectNS.
        /// </summary>
        void AddDevReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Adds one pair per report. For example, "JobStatus" gives
        /// RptJobStatusNS/DevRptExtJobStatusNS.
        /// </summary>
        void AddDevRptNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the converted elements gathered by AToB into a strongly typed array, so the result
        /// can be assigned to a typed array property through reflection. The element type comes
        /// from the first non-null item, and the array keeps the list's length and order, with null
        /// items left null. Returns null for a null or empty list, a list of only nulls, or a first
        /// item whose type is not listed below; AToB reports each of these as a failed conversion.
        /// </summary>
        object ToArrayObject(ArrayList ar) {
            if (ar == null) return null;
            if (0 < ar.Count) {
                object o = null;
                for (int i = 0; i < ar.Count; ++i) {
                    if (ar[i] != null) {
                        o = ar[i];
                        break;
                    }
                }
                if (o == null) return null;

                // Matches the exact runtime type name, so a subclass of a listed type does not
                // match. Each case casts every element to the chosen type, and an element of an
                // unrelated type in the same list throws InvalidCastException.
                switch (o.GetType().FullName) {
                    // Strings arrive here as the source strings themselves, because AToB returns
                    // System objects unchanged.
                    case "System.String":
                    string[] so = new string[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) so[i] = (string)ar[i];
                    return so;
                    // The remaining cases come in pairs, one per library family, because the list
                    // already holds objects of the target family when this method runs, whichever
                    // direction the copy goes.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Selection[] v1 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v1[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Selection)ar[i];
                    return v1;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.LinkButtonNS.LinkButton[] v2 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v2[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return v2;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.SelectionDataNS.Selection[] v3 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v3[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.SelectionDataNS.Selection)ar[i];
                    return v3;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ValueListListNS.ValueList[] v4 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v4[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ValueListListNS.ValueList)ar[i];
                    return v4;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] v5 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v5[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                    return v5;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] v6 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v6[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return v6;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] v7 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v7[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                    return v7;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] v8 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v8[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return v8;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] v9 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v9[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                    return v9;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] v10 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v10[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                    return v10;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Control[] v11 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v11[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.Control)ar[i];
                    return v11;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.StatusInfoNS.StatusErrorInfo[] v12 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v12[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return v12;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] v13 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v13[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return v13;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] v14 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v14[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return v14;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] v15 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v15[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return v15;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] v16 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v16[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return v16;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] v17 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v17[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return v17;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] v18 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v18[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return v18;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] v19 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v19[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return v19;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] v20 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v20[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return v20;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] v21 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v21[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return v21;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Queue[] v22 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v22[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return v22;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] v23 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v23[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return v23;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] v24 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v24[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return v24;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] v25 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v25[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return v25;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Operation[] v26 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v26[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return v26;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtDeleteObjectNS.PrintObject[] v27 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v27[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                    return v27;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] v28 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v28[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                    return v28;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtStartJobNS.PrintObject":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtStartJobNS.PrintObject[] v29 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v29[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                    return v29;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] v30 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v30[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                    return v30;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.PrintObject":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.PrintObject[] v31 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v31[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                    return v31;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] v32 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v32[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                    return v32;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.DirectoryNS.Directory":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.DirectoryNS.Directory[] v33 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.DirectoryNS.Directory[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v33[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.DirectoryNS.Directory)ar[i];
                    return v33;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] v34 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v34[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                    return v34;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.MessageButton[] v35 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v35[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                    return v35;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] v36 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v36[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                    return v36;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[] v37 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v37[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
                    return v37;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.DynamicSelection":
                    DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.DynamicSelection[] v38 = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                    for (int i = 0; i < ar.Count; ++i) v38[i] = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                    return v38;
                }
            }
            // Reached when the list is empty or when no case matched the first element's type.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties, skipping segment 0, which
        /// names the root type rather than a property. For "Root.A.B" it returns obj.A.B, and a
        /// one-segment path returns obj itself. Returns null as soon as a property is missing or
        /// any value on the way is null, including the final one, so callers cannot tell a missing
        /// path from a null value.
        /// </summary>
        object GetTargetObject(string target, object obj) {
            ArrayList ar = new ArrayList();
            string[] tc = target.Split('.');
            ar.Add(obj);

            for (int i = 1; i < tc.Length; i++) {
                // GetProperty matches the public property name exactly and case-sensitively on the
                // runtime type of the previous step.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(tc[i]);
                if (pi == null) {
                    return null;
                }

                object size = pi.GetValue(ar[i - 1], null);
                if (size == null) {
                    return null;
                }
                ar.Add(size);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type for AToB. Strings become an empty string
        /// and NetworkCredential a new NetworkCredential, since neither belongs to either family.
        /// For any other name, ConvertFullName rewrites the name into the other family. A
        /// MessagePull4_8Library name is then created by the unqualified Instance resolved from
        /// this namespace, and every other name by MessagePull4_8Library.Instance.
        /// </summary>
        object InstanceObject(string typeName) {
            if (typeName == "System.String") {
                return "";
            }
            else
        if (typeName == "System.Net.NetworkCredential") {
                return new System.Net.NetworkCredential();
            }
            else
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_8Library")) {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else {
                DRADEVIO.OpenAPISDK.MessagePull4_8Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into an object[] for AToB to iterate. Arrays whose runtime type name
        /// starts with "System." are cast directly. Through array covariance this works for
        /// reference-type element arrays such as string[], while an array of value types such as
        /// int[] throws InvalidCastException. Other arrays are handed to an Instance chosen by the
        /// same substring test as InstanceObject.
        /// </summary>
        object[] SeparateObject(object obj) {
            if (obj == null) return null;
            // classObject : "System."
            if (7 < obj.GetType().FullName.Length) {
                if (obj.GetType().FullName.Substring(0, 7).Equals("System.")) {
                    return (object[])obj;
                }
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_8Library")) {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else {
                DRADEVIO.OpenAPISDK.MessagePull4_8Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value to the property at the end of a dotted path, skipping the first segment as
        /// GetTargetObject does; for "Root.A.B" it sets obj.A.B = Value. Intermediate objects must
        /// already exist, because a missing property or null step returns false with nothing
        /// written. A one-segment path never enters the loop and returns true without writing
        /// anything.
        /// </summary>
        bool SetValue(object obj, string[] str, object Value) {
            ArrayList ar = new ArrayList();

            ar.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++) {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null) {
                    return false;
                }

                // On the last segment, ar[ar.Count - 1] is the same object as ar[i - 1], because
                // each earlier step appended exactly one item. Setting a property without a setter
                // throws ArgumentException.
                if (i + 1 == str.Length) {
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else {
                    object size = pi.GetValue(ar[i - 1], null);
                    if (size == null) {
                        return false;
                    }
                    ar.Add(size);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies values from input to output one table row at a time. The table is read as an
        /// n-by-2 array of dotted paths, so table.Length / 2 gives the row count n. When bTo is
        /// true, column 1 is read from input and column 0 is written to output; when false, the
        /// columns swap roles. Example with bTo true and row {"Out.A", "In.B"}: input.B is read,
        /// converted by AToB and written to output.A, provided output's type is named Out.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output) {
            // Both objects must be non-null. A null table throws NullReferenceException at
            // table.Length instead.
            if (input == null) {
                throw new System.ArgumentNullException("input");
            }

            if (output == null) {
                throw new System.ArgumentNullException("output");
            }

            int inIndex = 0;
            int outIndex = 0;

            if (bTo) {
                inIndex = 1;
            }
            else {
                outIndex = 1;
            }

            // Rows are processed in order and each row is independent, so a failed lookup or
            // conversion skips only that row.
            for (int i = 0; i < (table.Length / 2); i++) {
                object io = GetTargetObject(table[i, inIndex], input);
                object oo = null;

                // Only the output path's first segment is checked, against the output object's
                // short type name, so one table can hold rows for several output types. The input
                // path's first segment is never compared with input.
                if (output.GetType().Name == table[i, outIndex].Split('.')[0]) {
                    // The current output value is fetched only to pass as the ref argument; AToB
                    // replaces it whenever it returns true.
                    oo = GetTargetObject(table[i, outIndex], output);
                    // When the source value is null or conversion fails, the output keeps its
                    // existing value. The result of SetValue is ignored, so a row whose output
                    // path crosses a null object is skipped silently.
                    if (AToB(io, ref oo)) {
                        SetValue(output, table[i, outIndex].Split('.'), oo);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a counterpart object of the other family, stores it in objB and
        /// returns whether objB should be used. A null objA returns false and leaves objB
        /// untouched. Arrays are converted element by element and rebuilt by ToArrayObject. Other
        /// objects get a fresh instance from InstanceObject, after which each public property of
        /// objA that also exists by name on the new object is converted recursively and set. System
        /// objects such as strings come back as the same reference.
        /// </summary>
        public bool AToB(object objA, ref object objB) {
            if (objA != null) {
                if (objA.GetType().IsArray) {
                    ArrayList ar = new ArrayList();
                    object[] objAry = SeparateObject(objA);
                    foreach (object obj in objAry) {
                        object objBItem = null;
                        // A failed element adds null at the same index, so the array keeps its
                        // length and order, and a null source element stays null.
                        if (AToB(obj, ref objBItem)) {
                            ar.Add(objBItem);
                        }
                        else {
                            ar.Add(null);
                        }
                    }

                    // The converted elements already belong to the target family, so ToArrayObject
                    // picks the target array type. An empty or all-null array, or one of an
                    // unlisted type, yields false.
                    objB = ToArrayObject(ar);
                    if (objB == null) return false;
                }
                else {
                    // The value of objB passed in by the caller is discarded here and never read.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null) return false;
                    if (objA.GetType() == null || objB.GetType() == null) return false;
                    // Compares short names only, so two types in different namespaces with the
                    // same class name count as matching. When the names differ, the new unfilled
                    // instance is returned with true.
                    if (objA.GetType().Name == objB.GetType().Name) {
                        // classObject : "System."
                        if (7 < objA.GetType().FullName.Length) {
                            if (objA.GetType().FullName.Substring(0, 7).Equals("System.")) {
                                objB = objA;
                                return true;
                            }
                        }

                        // Only public properties are visited, and a property of objA with no
                        // same-named property on objB is skipped.
                        PropertyInfo[] pA = objA.GetType().GetProperties();

                        foreach (PropertyInfo piA in pA) {
                            PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                            if (piB != null) {
                                // A null source property makes the recursive call return false, so
                                // piB keeps whatever value the new instance already had.
                                object objTmp = piB.GetValue(objB, null);
                                if (AToB(piA.GetValue(objA, null), ref objTmp)) {
                                    // Each property value is converted before assignment, so
                                    // nested objects and arrays are rebuilt in the target family
                                    // at every level.
                                    piB.SetValue(objB, objTmp, null);
                                }
                            }
                        }
                    }
                    // Returns true even when no property was copied.
                    return true;
                }
            }
            else return false;

            // Only the array branch reaches this line, and it has already returned false when objB
            // was null.
            return objB != null;
        }
    }
}
