/*
 * Copies values between two parallel type families, one under the SequencePullLibrary namespace
 * and one under MessagePull2_5Library, whose types share simple names but sit in differently named
 * namespaces. CopyTo walks a table of dotted property paths, reads each source value through
 * reflection, and hands it to AToB. AToB builds a fresh object of the other family and recursively
 * copies matching public properties into it. The other family's type name comes from
 * ConvertFullName, which swaps the library segment and, through the pair list filled by the
 * constructor, the message namespace segment; arrays are rebuilt element by element and retyped by
 * ToArrayObject.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// Each instance builds its own list of 86 namespace pairs in the constructor and only reads it
    /// afterwards, so one instance can serve any number of CopyTo calls.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Library segment (index 2 of a dotted type name) of one family; ConvertFullName replaces
        /// a segment equal to either header constant with the other one.
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePull2_5Library";
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        /// <summary>
        /// Holds KeyPair entries whose Key1 is a SequencePullLibrary namespace segment and whose
        /// Key2 is the MessagePull2_5Library counterpart. Order matters: lookups stop at the first
        /// pair matching either key, so when one Key1 is paired with two Key2 values, the earlier
        /// pair decides the Key1-to-Key2 direction.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        public CopyValue()
        {
            // Application-request names are added before device-request names. "GetAccountMap"
            // appears in both groups, so ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS,
            // while both AppReqExtGetAccountMapNS and DevReqExtGetAccountMapNS convert back to
            // ReqGetAccountMapNS.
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

            // Device-request names each give a Req/Res pair mapped to the DevReqExt/DevResExt
            // prefixes.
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

            // Device-report names each produce a single Rpt pair and no response pair.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix scheme: the bare segment DeviceInfoNS maps
            // straight to AppResExtGetDeviceInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// FullName変換
        /// </summary>
        /// <param name="s">変換前FullName</param>
        /// <returns>変換後FullName</returns>
        private string ConvertFullName(string s)
        {
            // The name is handled as dot-separated segments. Names with fewer than four segments,
            // such as "System.String" or "System.Net.NetworkCredential", pass through both tests
            // below untouched and come back unchanged.
            string[] strSplit = s.Split('.');

            // With four or more segments, the library segment is swapped in either direction; any
            // other value at index 2 is left as it is.
            if (strSplit.Length > 3)
            {
                if (strSplit[2].Equals(MESSAGE_HEADER))
                {
                    strSplit[2] = SEQUENCE_HEADER;
                }
                else if (strSplit[2].Equals(SEQUENCE_HEADER))
                {
                    strSplit[2] = MESSAGE_HEADER;
                }
            }

            // Index 4 is rewritten only when at least six segments exist, so the last segment is
            // always the type name. Example:
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject" becomes
            // "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtStartJobNS.PrintObject",
            // which is the name ToArrayObject expects.
            if (strSplit.Length > 5) {
                // Each pair is tested in both directions, so one list converts names either way.
                // The first pair matching either key wins and the loop stops. A segment matching
                // no pair is kept; for example, "Common" in the Common.ControlNS.Selection names
                // stays as it is.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(strSplit[4]))
                    {
                        strSplit[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(strSplit[4]))
                    {
                        strSplit[4] = kp.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots, giving the converted full name that InstanceObject
            // passes to the factory's Create.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strSplit.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(strSplit[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// AppReqNameSpaceキーののリスト追加
        /// </summary>
        /// <param name="name">キー名</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For "Reboot" this adds ReqRebootNS↔AppReqExtRebootNS and then
            // ResRebootNS↔AppResExtRebootNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// DevReqNameSpaceキーののリスト追加
        /// </summary>
        /// <param name="name">キー名</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same scheme with the device prefixes. For example, "StartJob" gives
            // ReqStartJobNS↔DevReqExtStartJobNS and ResStartJobNS↔DevResExtStartJobNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// DevRptNameSpaceキーののリスト追加
        /// </summary>
        /// <param name="name">キー名</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // For example, "JobStatus" gives RptJobStatusNS↔DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayList→Arrayへの変換
        /// </summary>
        /// <param name="ar">変換するArrayList</param>
        /// <returns>変換後オブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Turns the untyped list built by AToB into a strongly typed array, so it can be
            // assigned to a typed array property through reflection; a null list gives null.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the switch and falls through to the final null, so AToB reports
            // a zero-length source array as a failed copy.
            if (0 < ar.Count)
            {
                object obj = null;
                // The element type comes from the first non-null entry, because elements that
                // failed to copy are stored as null placeholders. If every entry is null there is
                // no type to pick, and null is returned.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (obj == null)
                {
                    return null;
                }
                // The runtime full name must match a case exactly. Every non-null entry must share
                // that type, or its cast throws InvalidCastException, while null entries stay null
                // in the typed array. An unlisted type reaches default and yields null, so a new
                // array element type needs its own case here.
                switch (obj.GetType().FullName)
                {

                    case "System.String":
                        // Example: a list holding "a", null, "b" yields a string[3] of "a", null,
                        // "b", keeping the gap at index 1.
                        string[] strArray = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strArray[i] = (string)ar[i];
                        }
                        return strArray;
                        
                    // Types from both families are listed because the element type depends on the
                    // copy direction: copying SequencePullLibrary elements produces
                    // MessagePull2_5Library ones, and the reverse. Every case builds an array of
                    // ar.Count and casts each entry in order.
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ControlNS.Selection":
                        MessagePull2_5Library.IF.Common.ControlNS.Selection[] selections = new MessagePull2_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selections[i] = (MessagePull2_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selections;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.LinkButtonNS.LinkButton":
                        MessagePull2_5Library.IF.Common.LinkButtonNS.LinkButton[] linkButtons = new MessagePull2_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            linkButtons[i] = (MessagePull2_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return linkButtons;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.SelectionDataNS.Selection":
                        MessagePull2_5Library.IF.Common.SelectionDataNS.Selection[] selectionDatas = new MessagePull2_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selectionDatas[i] = (MessagePull2_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selectionDatas;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ValueListListNS.ValueList":
                        MessagePull2_5Library.IF.Common.ValueListListNS.ValueList[] valueLists = new MessagePull2_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueLists[i] = (MessagePull2_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueLists;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        SequencePullLibrary.IF.Common.ControlNS.Selection[] selections2 = new SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selections2[i] = (SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selections2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtons2 = new SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            linkButtons2[i] = (SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return linkButtons2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] selectionDatas2 = new SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selectionDatas2[i] = (SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selectionDatas2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfos = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusErrorInfos[i] = (SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusErrorInfos;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] valueLists2 = new SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueLists2[i] = (SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueLists2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        SequencePullLibrary.IF.Common.ControlNS.Control[] controls = new SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            controls[i] = (SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return controls;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ControlNS.Control":
                        MessagePull2_5Library.IF.Common.ControlNS.Control[] controls2 = new MessagePull2_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            controls2[i] = (MessagePull2_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return controls2;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessagePull2_5Library.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfos2 = new MessagePull2_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusErrorInfos2[i] = (MessagePull2_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusErrorInfos2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevices = new SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationDevices[i] = (SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authenticationDevices;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessagePull2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevices2 = new MessagePull2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationDevices2[i] = (MessagePull2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authenticationDevices2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServerInformations = new SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationServerInformations[i] = (SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return authenticationServerInformations;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessagePull2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServerInformations2 = new MessagePull2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationServerInformations2[i] = (MessagePull2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return authenticationServerInformations2;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfos = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            interpreterInfos[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return interpreterInfos;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfos2 = new MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            interpreterInfos2[i] = (MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return interpreterInfos2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfos = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rawPortInfos[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return rawPortInfos;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfos2 = new MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rawPortInfos2[i] = (MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return rawPortInfos2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queues = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            queues[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return queues;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Queue[] queues2 = new MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            queues2[i] = (MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return queues2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUris = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printerUris[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return printerUris;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUris2 = new MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printerUris2[i] = (MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return printerUris2;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operations = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            operations[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return operations;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Operation[] operations2 = new MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            operations2[i] = (MessagePull2_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return operations2;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        MessagePull2_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[] printObjects = new MessagePull2_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects[i] = (MessagePull2_5Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                        }
                        return printObjects;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] printObjects2 = new SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects2[i] = (SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                        }
                        return printObjects2;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtStartJobNS.PrintObject":
                        MessagePull2_5Library.IF.DevReqExtStartJobNS.PrintObject[] printObjects3 = new MessagePull2_5Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects3[i] = (MessagePull2_5Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                        }
                        return printObjects3;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] printObjects4 = new SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects4[i] = (SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                        }
                        return printObjects4;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.PrintObject":
                        MessagePull2_5Library.IF.DevResExtGetDataNS.PrintObject[] printObjects5 = new MessagePull2_5Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects5[i] = (MessagePull2_5Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                        }
                        return printObjects5;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        SequencePullLibrary.IF.ResGetDataNS.PrintObject[] printObjects6 = new SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObjects6[i] = (SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                        }
                        return printObjects6;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.DirectoryNS.Directory":
                        MessagePull2_5Library.IF.Common.DirectoryNS.Directory[] directories = new MessagePull2_5Library.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            directories[i] = (MessagePull2_5Library.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return directories;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        SequencePullLibrary.IF.Common.DirectoryNS.Directory[] directories2 = new SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            directories2[i] = (SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return directories2;
                        
                    case "DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.MessageButton":
                        MessagePull2_5Library.IF.DevResExtGetDataNS.MessageButton[] messageButtons = new MessagePull2_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageButtons[i] = (MessagePull2_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return messageButtons;
                        
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        SequencePullLibrary.IF.ResGetDataNS.MessageButton[] messageButtons2 = new SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageButtons2[i] = (SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return messageButtons2;
                        
                    default: 
                        break;
                }
            }
            // Reached for an empty list or an element type with no case above.
            return null;
        }

        /// <summary>
        /// Target名からオブジェクトの取得
        /// </summary>
        /// <param name="target">Target名</param>
        /// <param name="obj">コピー元のオブジェクト</param>
        /// <returns>Targetオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Resolves a dotted path against obj. Segment 0 names the root and is not checked
            // here; each later segment is a public property read from the previous object. For
            // "Root.A.B" the result is obj.A.B, and a one-segment path returns obj itself.
            ArrayList TargetArray = new ArrayList();
            string[] strSplit = target.Split('.');

            TargetArray.Add(obj);

            for (int i = 1; i < strSplit.Length; i++)
            {
                System.Reflection.PropertyInfo pi = TargetArray[i - 1].GetType().GetProperty(strSplit[i]);
                // A missing property or a null value anywhere along the path ends the walk with
                // null; on the input side, AToB then reports failure and the table row copies
                // nothing.
                if (pi == null)
                {
                    return null;
                }
                object value = pi.GetValue(TargetArray[i - 1], null);
                if (value == null)
                {
                    return null;
                }
                TargetArray.Add(value);
            }
            return TargetArray[TargetArray.Count - 1];
        }

        /// <summary>
        /// 名前から型のインスタンス化
        /// </summary>
        /// <param name="typeName">フルネーム名</param>
        /// <returns>インスタンス化された型のオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Creates an empty object of the other family's type for a source type name. Strings
            // get an empty-string placeholder, which AToB then replaces with the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A fresh credential is returned only so AToB has a non-null object of the same
                // name; AToB then discards it in favour of the source instance.
                return new System.Net.NetworkCredential();
            }
             else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_5Library") > -1)
            {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                MessagePull2_5Library.Instance instance = new MessagePull2_5Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトの分割
        /// </summary>
        /// <param name="obj">分割するオブジェクト</param>
        /// <returns>分割後オブジェクトのArray</returns>
        private object[] SeparateObject(object obj)
        {
            // Splits an array into its elements for AToB; null gives null.
            if (obj == null)
            {
                return null;
            }
            // The length test keeps Substring from throwing on a full name shorter than seven
            // characters. An array type such as "System.String[]" is cast straight to object[],
            // which relies on array covariance and so only works for reference-type elements.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // Arrays of library types are split by the opposite family's factory, chosen by the
            // same substring rule as InstanceObject.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_5Library") > -1)
            {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
                return instance.Separate(obj);
            }
            else
            {
                MessagePull2_5Library.Instance instance = new MessagePull2_5Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// 値の設定
        /// </summary>
        /// <param name="obj">設定するオブジェクト</param>
        /// <param name="str">Target</param>
        /// <param name="Value">設定する値</param>
        /// <returns>設定可能かどうか</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same dotted path as GetTargetObject, keeping each visited object in al,
            // and assigns Value to the final property. For "Root.A.B" it sets obj.A.B to Value. A
            // one-segment path runs no iteration and returns true without assigning anything.
            ArrayList al = new ArrayList();
            al.Add(obj);

            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = al[i - 1].GetType().GetProperty(str[i]);
                // False always means nothing was assigned, because the only assignment happens on
                // the final segment after its property has been found.
                if (pi == null)
                {
                    return false;
                }

                if (i + 1 == str.Length)
                {
                    // Here al[al.Count - 1] is the same object as al[i - 1], the parent that owns
                    // the final property.
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate null stops the walk with false rather than creating the
                    // missing object, so the output must already hold every object along the path.
                    object child = pi.GetValue(al[i - 1], null);
                    if (child == null)
                    {
                        return false;
                    }

                    al.Add(child);
                }
            }
            return true;
        }

        /// <summary>
        /// オブジェクトのコピー
        /// </summary>
        /// <param name="bTo">方向(true:API=>request, false:response=>API)</param>
        /// <param name="table">コピー定義Table</param>
        /// <param name="input">コピー元オブジェクト</param>
        /// <param name="output">コピー先オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            // With bTo true, each row is read from column 1 and written to column 0; otherwise
            // column 0 is read and column 1 written. For example, with row {"X.Foo", "Y.Bar"} and
            // bTo true, input.Bar is copied into output.Foo when output's type is named X. With
            // bTo false, input.Foo goes into output.Bar when output's type is named Y.
            int iInput = 0;
            int iOutput = 0;
            if (bTo)
            {
                iInput = 1;
            }
            else
            {
                iOutput = 1;
            }

            // table.Length counts every cell, so halving it gives the row count only when the
            // table has exactly two columns.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // The source value is resolved before the row's output type is checked. A null
                // from a missing or null source path makes AToB fail, and the row writes nothing.
                object objInput = GetTargetObject(table[i, iInput], input);

                object objOutput = null;
                // Rows whose first output segment differs from output's simple type name are
                // skipped, so one table can hold rows for several output types; the input's first
                // segment is never compared.
                if (output.GetType().Name == table[i, iOutput].Split('.')[0])
                {
                    // The current output value is fetched but replaced: AToB assigns a fresh
                    // object whenever the source is non-null, so existing contents at that path
                    // are overwritten, not merged.
                    objOutput = GetTargetObject(table[i, iOutput], output);

                    if (AToB(objInput, ref objOutput))
                    {
                        // SetValue's result is ignored; a missing object along the output path
                        // just leaves that row unwritten.
                        SetValue(output, table[i, iOutput].Split('.'), objOutput);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトから別のオブジェクトへの値の設定。属性情報が同じオブジェクトに設定する。
        /// </summary>
        /// <param name="objA">設定するオブジェクト</param>
        /// <param name="objB">設定されるオブジェクト</param>
        /// <returns>設定が成功したかどうか</returns>
        public bool AToB(object objA, ref object objB)
        {
            // Deep-copies objA into a new object of the other family and stores it in objB. A null
            // objA returns false with objB untouched, so callers keep whatever value they already
            // had.
            if (objA != null)
            {
                // 配列設定の場合
                if (objA.GetType().IsArray)
                {
                    // Each element is copied recursively. A failed element is kept as a null
                    // placeholder so indices stay aligned; for example, a, null, c becomes a
                    // three-element array with null in the middle.
                    ArrayList ar = new ArrayList();
                    object[] source = this.SeparateObject(objA);
                    foreach (object a in source)
                    {
                        object b = null;
                        if (this.AToB(a, ref b))
                        {
                            ar.Add(b);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }

                    // ToArrayObject retypes the list. An empty array, an all-null result or an
                    // unlisted element type gives null, and the method returns false with objB set
                    // to null.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // Non-array values get a fresh instance of the other family's type, built from
                    // objA's full name.
                    objB = InstanceObject(objA.GetType().FullName);

                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Properties are copied only when the simple type names agree, which holds
                    // when the factory returns the other family's class of the same name.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // No type under "System." is cloned, strings and credentials included:
                        // objB becomes objA itself, so the source and the copy share that
                        // instance.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }

                        // Each public property of objA is matched by name on objB, and properties
                        // objB lacks are skipped. The recursive call replaces child with a new
                        // copy and only a successful copy is written, so a null source property
                        // leaves objB's value from its factory in place.
                        System.Reflection.PropertyInfo[] pi = objA.GetType().GetProperties();
                        for (int i = 0; i < pi.Length; i++)
                        {
                            System.Reflection.PropertyInfo pb = objB.GetType().GetProperty(pi[i].Name);
                            if (pb != null)
                            {
                                object child = pb.GetValue(objB, null);
                                if (this.AToB(pi[i].GetValue(objA, null), ref child))
                                {
                                    pb.SetValue(objB, child, null);
                                }
                            }
                        }
                    }

                    // Success is reported once objB exists, even if some properties were skipped
                    // or failed to copy.
                    return true;
                }
            }
            else
            {
                return false;
            }
            // Reached only after an array copy produced a typed array.
            return true;
        }
    }
}
