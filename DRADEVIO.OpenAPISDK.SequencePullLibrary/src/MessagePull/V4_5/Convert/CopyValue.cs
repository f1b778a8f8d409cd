/*
 * Copies values between the object models of MessagePull4_5Library and SequencePullLibrary, whose
 * classes correspond one to one and whose full names differ in the library segment and, below IF,
 * in the namespace segment. CopyTo walks a two-column table of dotted property paths, reads each
 * source value by reflection and passes it to AToB. AToB builds an object of the other library's
 * type and fills it recursively, matching properties by name and arrays element by element. The
 * target type name comes from ConvertFullName, which rewrites those two segments using the
 * namespace pair list filled once in the constructor, and an Instance class then creates the
 * object. Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject, whose
 * switch knows a fixed set of element types. When the new instance has the same short name, a
 * source object whose type is under System is passed on as it is rather than copied.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Each instance builds its own namespace pair list in the constructor and only reads it
    /// afterwards, so one instance can serve many conversions in either direction.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// The two library segments are compared with the third dot-separated part of a full type
        /// name, as in "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.X", and each is swapped for the
        /// other there.
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePull4_5Library";
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        public const string Delimiter = ".";

        /// <summary>
        /// Holds KeyPair entries with the SequencePullLibrary namespace segment in Key1 and the
        /// MessagePull4_5Library one in Key2. Only the constructor fills it, and ConvertFullName
        /// searches it in insertion order.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public CopyValue()
        {
            #region ネームスペース切替テーブル作成

            // Apps Req,Res
            AddAppReqNameSpaceKey("UserLogout");
            // Only the prefix and the NS suffix differ between the two sides, and the operation
            // name in the middle is kept. An operation whose classes live in a new namespace
            // therefore needs its own call here before its types can be converted.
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
            // A repeated name adds pairs that are never reached, because the lookup stops at the
            // first match. The earlier entry for the same name decides the mapping.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device Req,Res
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            // GetData yields "ResGetDataNS"<->"DevResExtGetDataNS". This is the pair that lets the
            // PrintObject and MessageButton element types of the GetData response in ToArrayObject
            // find their counterparts.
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

            // Device Rpt
            AddDevRptNameSpaceKey("Disconnect");
            // Report names only get the Rpt key, so a Res...NS segment built from one of these
            // names finds no pair here and is kept as it is.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Other
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

            #endregion //ネームスペース切替テーブル作成
        }

        /// <summary>
        /// FullNameの変換
        /// </summary>
        /// <param name="s">FullName</param>
        /// <returns></returns>
        private String ConvertFullName(String s)
        {
            // The full name is split on dots and only segments 2 and 4 are rewritten; every other
            // segment is copied unchanged, so both libraries must keep the same class name and the
            // same nesting below the namespace. For example,
            // "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS.PrintObject"
            // becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject", and
            // the reverse call turns it back.
            string[] strs = s.Split('.');

            // A name needs at least four segments before segment 2 is looked at. "System.String"
            // has two and comes back unchanged, and a third segment that is neither header is left
            // alone as well.
            if (3 < strs.Length)
            {
                // MessagePull4_5Library -> SequencePullLibrary
                // SequencePullLibrary -> MessagePull4_5Library
                if (strs[2].Equals(MESSAGE_HEADER))
                {
                    strs[2] = SEQUENCE_HEADER;
                }
                else if (strs[2].Equals(SEQUENCE_HEADER))
                {
                    strs[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is only mapped when at least six segments exist, so it is a namespace and
            // never the class name itself. Names under "IF.Common", such as
            // "...IF.Common.ControlNS.Selection", have "Common" in segment 4, match no pair and
            // keep that part as it is.
            if (5 < strs.Length)
            {
                // The list is searched in the order the constructor filled it, and the first pair
                // whose either side matches wins. A name present under both the app and the device
                // groups, such as "ReqGetAccountMapNS", therefore always maps to
                // "AppReqExtGetAccountMapNS", because the app entries are added first. The reverse
                // lookup from "DevReqExtGetAccountMapNS" still returns "ReqGetAccountMapNS".
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    // String.Equals compares ordinally and with case, so a key must match the
                    // segment exactly, and a namespace spelled differently in either library is
                    // left unmapped.
                    if (pair.Key1.Equals(strs[4]))
                    {
                        strs[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(strs[4]))
                    {
                        strs[4] = pair.Key1;
                        break;
                    }
                }
            }

            // The segments are joined again with dots in their original order, so the result keeps
            // the segment count and every part of the input except segments 2 and 4.
            StringBuilder strB = new StringBuilder();
            for (int i = 0; i < strs.Length; i++)
            {
                if (i != 0) strB.Append(".");
                strB.Append(strs[i]);
            }
            
            return (strB.ToString());
        }

        /// <summary>
        /// Key1 always receives the SequencePullLibrary form and Key2 the MessagePull4_5Library
        /// form, which ConvertFullName relies on when it swaps one for the other.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Each request name adds two pairs, one for the request and one for the response. For
            // example, "Reboot" yields "ReqRebootNS"<->"AppReqExtRebootNS" and
            // "ResRebootNS"<->"AppResExtRebootNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same two-pair pattern as the app helper, with DevReqExt and DevResExt on the
        /// MessagePull4_5Library side. For example, "StartJob" yields
        /// "ReqStartJobNS"&lt;-&gt;"DevReqExtStartJobNS" and
        /// "ResStartJobNS"&lt;-&gt;"DevResExtStartJobNS".
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports travel one way only, so they add a single "Rpt" pair and no response pair.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        
        /// <summary>
        /// Rebuilds a typed array from the converted elements, because a property of type T[]
        /// cannot be assigned an ArrayList or an object[]. Returns null when the list is null, is
        /// empty, holds only nulls, or its element type is not listed below. A null return makes
        /// the caller treat the copy as failed.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }


            if (0 < ar.Count)
            {
                // The list holds results of AToB, so its elements already belong to the target
                // library, and the array is built in that library's element type rather than the
                // source's.
                object o = null;

                // The array type is taken from the first non-null element. Null entries stay null
                // at their index, and every other element must be of that same type, or the cast
                // in the matching case throws InvalidCastException.
                for (int i = 0; i < ar.Count; i++)
                {
                    //配列の型を作る為に、要素を１つ探す。
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }

                // Reached when every entry is null, for example when each element of the source
                // array failed its own conversion in AToB.
                if (o == null)
                {
                    return null;
                }

                // The switch uses the full name, not the short one, because several types share a
                // short name, such as Selection, PrintObject and StatusErrorInfo, across
                // namespaces and across the two libraries.
                String sFullName = o.GetType().FullName;

                // A new element type that can appear in an array property needs a case here for
                // both libraries. Without it the whole array converts to null and the target
                // property is left unchanged.
                switch (sFullName)
                {
                    // Strings come back from AToB as the same references, so this case rebuilds a
                    // String[] around the original values without copying them.
                    case "System.String":
                        String[] strs = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strs[i] = (String)ar[i];
                        }
                        return strs;

                    //MessagePull
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Selection":
                            // ControlNS.Selection and SelectionDataNS.Selection share the short
                            // name Selection, so the two need separate cases keyed by their full
                            // names.
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Selection[] selection = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selection[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selection;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.LinkButtonNS.LinkButton":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.LinkButtonNS.LinkButton[] linkButton = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            linkButton[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return linkButton;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SelectionDataNS.Selection":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SelectionDataNS.Selection[] selectionData = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selectionData[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selectionData;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ValueListListNS.ValueList[] valueList = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueList[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueList;

                    //SequencePull
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        // SequencePullLibrary counterpart of the ControlNS.Selection case above.
                        // Each type in this switch needs one case per library so that copies in
                        // both directions can rebuild the array.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] selection2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selection2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selection2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButton2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            linkButton2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return linkButton2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] selectionData2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selectionData2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selectionData2;
                    // StatusErrorInfo sits directly under IF.StatusInfoNS rather than under
                    // IF.Common. ConvertFullName finds no pair for "StatusInfoNS" and keeps it, so
                    // both libraries use the same namespace name here.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] error = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            error[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return error;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] valueList2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueList2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueList2;


                    //応答画面要素
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                            // The explicit cast lets a null entry through, so elements that AToB
                            // could not convert stay as null slots at their original indexes in
                            // the typed array.
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] resControl = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resControl[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return resControl;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Control":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Control[] reqControl = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqControl[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return reqControl;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.StatusInfoNS.StatusErrorInfo[] statusInfo = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusInfo;

                    // From here on the cases come in pairs, one per library, for types whose path
                    // below the library segment is the same in both, as with
                    // Common.AuthenticationDeviceNS.AuthenticationDevice.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] resAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return resAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] reqAuthenticationDevice = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return reqAuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] resAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return resAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] reqAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return reqAuthenticationServerInformation;

                    // InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation all live under
                    // Common.PrintFunctionInformationNS, which matches no namespace pair, so their
                    // two full names differ only in the library segment.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] resInterpreterInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return resInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] reqInterpreterInfo = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return reqInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] resRawPortInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return resRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] reqRawPortInfo = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqRawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return reqRawPortInfo;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] resQueue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resQueue[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return resQueue;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] reqQueue = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqQueue[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return reqQueue;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] resPrinterUri = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return resPrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] reqPrinterUri = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqPrinterUri[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return reqPrinterUri;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] resOperation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resOperation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return resOperation;
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] reqOperation = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqOperation[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return reqOperation;

                    // PrintObject is defined separately under the DeleteObject, StartJob and
                    // GetData namespaces, and these are distinct types. Each pair here is linked
                    // through its namespace pair, for example DevReqExtDeleteObjectNS with
                    // ReqDeleteObjectNS.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[] deleteObject = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            deleteObject[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                        }
                        return deleteObject;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] deleteObject2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            deleteObject2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                        }
                        return deleteObject2;

                    
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS.PrintObject":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS.PrintObject[] printObject = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObject[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                        }
                        return printObject;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] printObject2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObject2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                        }
                        return printObject2;
                      
                        
                        

                    // The GetData PrintObject belongs to the response namespace,
                    // DevResExtGetDataNS on one side and ResGetDataNS on the other, not to a
                    // request namespace.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.PrintObject":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.PrintObject[] printObject3 = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObject3[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                        }
                        return printObject3;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] printObject4 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printObject4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                        }
                        return printObject4;
                        
                        
                    // Directory is under IF.Common, whose segment "Common" matches no pair, so
                    // these two cases differ only in the library segment.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.DirectoryNS.Directory":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.DirectoryNS.Directory[] resDirectory = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resDirectory[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return resDirectory;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] reqDirectory = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqDirectory[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                        }
                        return reqDirectory;
                        
                        
                    // MessageButton shares the GetData response namespace with the PrintObject
                    // pair above, so the same namespace pair converts it.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.MessageButton[] resMessageButton = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMessageButton[i] = (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return resMessageButton;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] reqMessageButton = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            reqMessageButton[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return reqMessageButton;
                        
                    // Unlisted element types fall through to the null return below.
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// パス文字列から対象オブジェクトを取得します。
        /// </summary>
        /// <param name="target">対象のプロパティ名</param>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // Keeps each object found along the path, so that step i reads its property from the
            // object found at step i-1. Only the last one is returned.
            ArrayList obarr = new ArrayList();
            string[] strs = target.Split('.');

            obarr.Add(obj);

            // Segment 0 is never read here, because it names the root object and only CopyTo
            // compares it. For "Root.A.B" the loop reads obj.A, then obj.A.B, and a path with one
            // segment returns obj itself.
            for (int i = 1; i < strs.Length; i++)
            {
                // GetProperty with only a name finds a public property by exact, case-sensitive
                // match on the runtime type of the current object, not on a declared type.
                PropertyInfo pi = obarr[i - 1].GetType().GetProperty(strs[i]);

                //プロパティが存在しない
                if (pi == null)
                {
                    return null;
                }

                object o = pi.GetValue(obarr[i - 1], null);

                //オブジェクトが存在しない
                if (o == null)
                {
                    // A null along the way or at the end yields null, which AToB treats as nothing
                    // to copy. The caller cannot tell a missing property from a null value.
                    return null;
                }

                obarr.Add(o);
            }

            return obarr[obarr.Count - 1];
        }

        /// <summary>
        /// 渡された文字列に対応した型のインスタンスを作成します。
        /// </summary>
        /// <param name="typeName">型の名前</param>
        /// <returns>メッセージの実体。異常の場合は、<br />
        /// nullを返す。</returns> 
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // Strings have no properties to copy, so this value only acts as a placeholder.
                // AToB replaces it with the source string, because the type names match and the
                // type is under "System.".
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // As with the string, AToB sees the same short name and a System type, so it keeps
                // the source credential object and drops this fresh one. The output then shares
                // that credential with the input.
                return new NetworkCredential();
            }
            else
            {
                // A MessagePull4_5Library name is converted to its SequencePullLibrary form and
                // created by the Instance class resolved from this library's own namespaces.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_5Library"))
                {
                    Instance inst = new Instance();
                    return inst.Create(ConvertFullName(typeName));
                }
                else
                {
                    // Any other name, including a System name other than the two above, goes
                    // through ConvertFullName to the MessagePull4_5Library factory. A null result
                    // makes AToB report failure.
                    DRADEVIO.OpenAPISDK.MessagePull4_5Library.Instance inst = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.Instance();
                    return inst.Create(ConvertFullName(typeName));
                }
            }
        }

        /// <summary>
        /// 配列を分解した文字列配列を返却します。
        /// </summary>
        /// <param name="obj">配列オブジェクト</param>
        /// <returns>配列を分解した文字列配列</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else
            {
                //System以下の物は、配列から配列へキャストして返す
                if (7 < obj.GetType().FullName.Length)
                {
                    // Array type names end in "[]", so a String[] has the full name
                    // "System.String[]" and takes this path.
                    if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // The cast relies on array covariance, which holds for arrays of reference
                        // types such as String[]. The returned array is the input itself, not a
                        // copy.
                        return (object[])obj;
                    }
                }

                //渡されたオブジェクトは、MessagePull|SequencePullLibraryのクラス

                // MessagePull
                if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_5Library"))
                {
                    // Arrays of MessagePull4_5Library types are split by the Instance class of
                    // this library, the same pairing InstanceObject uses to create their
                    // counterparts.
                    Instance inst = new Instance();
                    return inst.Separate(obj);
                }

                // SequencePull
                DRADEVIO.OpenAPISDK.MessagePull4_5Library.Instance inst2 = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.Instance();
                // Every other array is split by the MessagePull4_5Library Instance class,
                // mirroring the choice in InstanceObject.
                return inst2.Separate(obj);
            }
        }

        /// <summary>
        /// 渡された文字列配列を、ドットで区切ったオブジェクトに値を設定します。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">文字列配列</param>
        /// <param name="Value">設定値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            PropertyInfo pi = null;
            // Collects the objects along the path, as in GetTargetObject, so that the last
            // property is set on the object reached by the segments before it.
            ArrayList obarr = new ArrayList();
            obarr.Add(obj);

            // For {"Root","A","B"}, the first pass reads obj.A and the second sets B on obj.A. A
            // path with only a root segment sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                pi = obarr[i - 1].GetType().GetProperty(str[i]);

                if (pi == null)
                {
                    return false;
                }

                // PropertyInfo.SetValue throws if the property has no setter or the value is not
                // of its type.
                if (i + 1 == str.Length)
                {
                    //パスの終わり
                    pi.SetValue(obarr[obarr.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are not created. If obj.A is null the path cannot be
                    // walked and the method returns false, so the output must already hold every
                    // object above the leaf.
                    object o = pi.GetValue(obarr[i - 1], null);

                    if (o == null)
                    {
                        return false;
                    }

                    obarr.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// オブジェクトモデルの構造をコピー(Single/Multi)
        /// </summary>
        /// <param name="bTo">A→Bか？</param>
        /// <param name="table">パスのテーブル</param>
        /// <param name="input">入力のオブジェクト</param>
        /// <param name="output">出力先オブジェクト</param>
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

            // With bTo true, paths are read from column 1 and written to column 0, and false does
            // the reverse. For a row {"X.A","Y.B"} with bTo false, input.A is copied into
            // output.B, provided the output's class is named Y.
            int convertType_Index = 0;
            int convertType_Index2 = 0;

            if (bTo)
            {
                convertType_Index = 1;
            }
            else
            {
                convertType_Index2 = 1;
            }

            // A string[,] with two columns has Length equal to twice the row count. For example, a
            // 3x2 table has Length 6 and gives 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                //TargetObjectの取得
                object source = GetTargetObject(table[i, convertType_Index], input);

                // A row whose target path starts with a name other than the output's short class
                // name is skipped, so one table can hold rows for several output classes. The
                // source path's first segment is never compared with the input's class.
                object target = null;

                //TargetObjectの取得
                if (output.GetType().Name == table[i, convertType_Index2].Split('.')[0])
                {
                    target = GetTargetObject(table[i, convertType_Index2], output);

                    // The value read here is replaced inside AToB and never used as a base. A
                    // false result leaves the output property untouched; for example, a missing or
                    // null source keeps whatever the output already held.
                    if (AToB(source, ref target))
                    {
                        // The result of SetValue is not checked, so when an object on the target
                        // path is null the row leaves the output unchanged.
                        SetValue(output, table[i, convertType_Index2].Split('.'), target);
                    }
                }
            }
        }

        /// <summary>
        /// 渡されたObjectの構造をコピーして返却します。
        /// </summary>
        /// <param name="objA">オブジェクト(入力)</param>
        /// <param name="objB">オブジェクト(出力)</param>
        /// <returns>コピーできたか？(True：できた)</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false without touching objB.
            if (objA != null)
            {
                // Each element is converted recursively. A failed element is stored as null so
                // that indexes keep their positions.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    // SeparateObject yields the array's elements as object[]. For a System array
                    // this is the very array passed in.
                    object[] objs = this.SeparateObject(objA);

                    foreach (object ov in objs)
                    {
                        // Each element gets its own fresh variable, so a failed element cannot
                        // inherit the value converted for the one before it.
                        object objC = null;

                        if (AToB(ov, ref objC))
                        {
                            ar.Add(objC);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }

                    // The typed array is rebuilt from the converted elements. An element type
                    // without a case in ToArrayObject, or a list of only nulls, fails the whole
                    // array.
                    objB = ToArrayObject(ar);

                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // The name of the source type is converted to the other library, so objB is of
                    // a different type with the same short name. This lets properties be matched
                    // by name below.
                    objB = InstanceObject(objA.GetType().FullName);

                    // A null from InstanceObject means no target object could be created, and the
                    // caller then leaves its own value as it was.
                    if (objB == null)
                    {
                        return false;
                    }
                    
                    if(((objA.GetType().Name) != null) && ((objB.GetType().Name) != null)){
                        //まずは名前が一致しているか
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // The length guard keeps Substring from throwing on a full name
                            // shorter than seven characters.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                // Types from the System namespace are shared by both libraries, so
                                // the source object itself is used instead of a copy. The fresh
                                // instance created above is discarded.
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }

                            // Properties are matched by name only. A property that exists on just
                            // one side is skipped, and a value is set only when its recursive copy
                            // succeeds, so a null source value never clears the target.
                            foreach (PropertyInfo pi in objA.GetType().GetProperties())
                            {
                                // GetProperties lists only the public properties of the source,
                                // and each is looked up by the same name on the target class.
                                PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);

                                if (pi2 != null)
                                {
                                    // The current value is read only to fill the ref argument. A
                                    // successful copy replaces it with a new object, so nested
                                    // objects are rebuilt rather than updated in place.
                                    object o = pi2.GetValue(objB, null);

                                    if (AToB(pi.GetValue(objA, null), ref o))
                                    {
                                        // The value set here is of the other library's type. It
                                        // fits the target property when that property's declared
                                        // type is that type; otherwise SetValue throws.
                                        pi2.SetValue(objB, o, null);
                                    }
                                }
                            }
                        }
                        // Success is also returned when the two short names differ. objB is then
                        // the new instance from InstanceObject with none of its properties copied.
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
