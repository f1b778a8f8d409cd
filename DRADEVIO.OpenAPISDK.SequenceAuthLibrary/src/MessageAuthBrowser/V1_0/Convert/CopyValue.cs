/*
 * Converts message objects between the SequenceAuthLibrary classes and the
 * MessageAuthBrowser1_0Library classes by reflection. The constructor fills m_NameSpaceKeyList
 * with pairs of namespace names. ConvertFullName uses those pairs and the two library constants to
 * turn a full type name from one family into the other. AToB creates each target through an
 * Instance factory chosen by InstanceObject, then copies same-named public properties recursively.
 * Arrays are split by SeparateObject, converted element by element and rebuilt by ToArrayObject.
 * CopyTo drives AToB row by row from a table of dot-separated paths, reading with GetTargetObject
 * and writing with SetValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// クラスのコピーを行う.
    /// </summary>
    /// <remarks></remarks>
    internal class CopyValue
    {

        //ネームスペースのキー格納用リスト
        ArrayList m_NameSpaceKeyList = new ArrayList();
        
        /// <summary>
        /// These must match the third segment of the full type names exactly, because
        /// ConvertFullName compares them with Equals.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageAuthBrowser1_0Library";
        /// <summary>
        /// ConvertFullName changes only segment 2 with these two constants. Segments 0 and 1,
        /// DRADEVIO and OpenAPISDK, are the same in both families and pass through as they are, so
        /// both constants only need to name the library part.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";
        
        /// <summary>
        /// コンストラクタ
        /// ネームスペースの対応キーをリストに登録する。
        /// </summary>
        public CopyValue()
        {
            //対応アプリ拡張ネームスペースをリストに追加
            AddAppReqNameSpaceKey("UserLogout");
            // The key list is filled only here, through the three Add helpers. Afterwards only
            // ConvertFullName reads it, so one CopyValue instance can serve any number of
            // conversions without further setup, and every instance holds the same pairs in the
            // same order.
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
    
            AddAppReqNameSpaceKey("SetDeviceSetting");
            // GetDeviceSetting registers ReqGetDeviceSettingNS with AppReqExtGetDeviceSettingNS
            // and ResGetDeviceSettingNS with AppResExtGetDeviceSettingNS. These sit next to the
            // SetDeviceSetting pairs above, and the two function names never match each other
            // because the whole segment is compared.
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
    
            //対応端末拡張ネームスペースをリストに追加
            AddDevReqNameSpaceKey("Authenticate");
            // Device registrations use the same Req and Res short forms as the application ones.
            // GetControlData therefore pairs ReqGetControlDataNS with DevReqExtGetControlDataNS
            // and ResGetControlDataNS with DevResExtGetControlDataNS, so the helper that is called
            // decides which extended family a short name maps to.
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
            // GetCounterTicket and ReturnCounterTicket give four separate pairs. Each short name
            // differs in the function part, so their request and response namespaces never collide
            // during lookup, even though both names end in CounterTicket.
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");
            // Connect and ConfirmConnect are separate keys. ConvertFullName compares whole
            // segments with Equals, so ReqConnectNS never matches ReqConfirmConnectNS, and neither
            // entry shadows the other whatever their order in the list.
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            // A short name such as ReqXNS can map to only one extended form. If one function name
            // appeared in two groups, the pair registered first would win every lookup, and the
            // later extended name could still be converted back but not reached from the short
            // form.
            AddDevReqNameSpaceKey("NotifyCustomData");
    
            //対応端末通知ネームスペースをリストに追加
            AddDevRptNameSpaceKey("Disconnect");
            // Report pairs use the Rpt prefix. JobStatus yields RptJobStatusNS and
            // DevRptExtJobStatusNS, so a segment such as ResJobStatusNS finds no pair and is left
            // unchanged by ConvertFullName.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the Req/Res naming pattern. It maps straight to the
            // application response namespace for device info.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS" , "AppResExtGetDeviceInfoNS"));
        }
        
        /// <summary>
        /// V1_0系のクラス名とSequenceAuthLibrary系のクラス名を相互に変換する
        /// </summary>
        /// <param name="param">変換元のクラス名</param>
        /// <returns>変換後のクラス名</returns>
        /// <remarks></remarks>
        private string ConvertFullName(string param)
        {
            // The name is split, at most two segments are replaced, and the pieces are joined
            // again with dots. Every other segment, including the class name at the end, passes
            // through untouched, so the short class name stays the same after conversion.
            string strTmp = param;
            // The name is handled as dot-separated segments. Segment 2 is the library name and
            // segment 4 is the message namespace. For example,
            // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.X" becomes
            // "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetDataNS.X".
            String[] strAll = strTmp.Split('.');
            // The library segment is swapped in either direction, so one method serves both
            // conversions. Names with four or fewer segments are returned unchanged.
            if (3 < strAll.Length)
            {
                // String.Equals with a string argument is ordinal and case-sensitive. A library
                // segment that differs only in letter case is not swapped, and the name keeps its
                // original library segment.
                if (strAll[2].Equals(MESSAGE_HEADER))
                {
                    strAll[2] = SEQUENCE_HEADER;
                }
                else if (strAll[2].Equals(SEQUENCE_HEADER))
                {
                    strAll[2] = MESSAGE_HEADER;
                }
            }
            // Only names with at least six segments have a namespace segment that can be mapped.
            // Shorter names keep segment 4, such as Common, as it is.
            if (5 < strAll.Length)
            {
                // The first pair that matches in either column wins, so the order of registration
                // matters. The list holds a duplicate ChangeScreen registration, but it adds
                // nothing, because the earlier pairs match first.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    //置換元の判定
                    if (key.Key1.Equals(strAll[4]))
                    {
                        //対応ネームスペースの置き換え
                        strAll[4] = key.Key2;
                        // Leaving the loop after the first replacement makes sure segment 4 is
                        // translated at most once per call. The new value is never looked up again
                        // against the remaining pairs.
                        break;
                    }
                    else if (key.Key2.Equals(strAll[4]))
                    {
                        //対応ネームスペースの置き換え
                        strAll[4] = key.Key1;
                        break;
                    }
                }
            }

            // Splitting and rejoining keeps the number of segments, so a name that matched neither
            // rule comes back equal to the input. A null name throws at Split, because nothing
            // checks for it first.
            StringBuilder sb = new StringBuilder();
            {
                for (int i = 0; i < strAll.Length; i++)
                {
                    if (i != 0)
                    {
                        // The separator goes before every segment except the first, so no leading
                        // or trailing dot is added. Split keeps empty segments that come from
                        // consecutive dots, and they are rejoined the same way.
                        sb.Append(".");
                    }
                    sb.Append(strAll[i]);
                }
                return sb.ToString();
            }
        }
        
        /// <summary>
        /// 対応アプリ拡張ネームスペースのキーをリストに追加する
        /// </summary>
        /// <param name="name">機能名</param>
        /// <remarks></remarks>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Each App entry registers a request pair and a response pair. For example,
            // "ReqReboot" maps to "AppReqExtRebootNS" and "ResRebootNS" maps to
            // "AppResExtRebootNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS" , "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS" , "AppResExt" + name + "NS"));
        }
        
        /// <summary>
        /// 対応端末拡張ネームスペースのキーをリストに追加する
        /// </summary>
        /// <param name="name">機能名</param>
        /// <remarks></remarks>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Device registrations mirror the application ones but use the DevReqExt and DevResExt
            // prefixes. For GetData this gives ResGetDataNS and DevResExtGetDataNS, the pair
            // behind the two MessageButton cases in ToArrayObject.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS" , "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS" , "DevResExt" + name + "NS"));
        }
        
        /// <summary>
        /// 対応端末拡張ネームスペース（通知）のキーをリストに追加する
        /// </summary>
        /// <param name="name">機能名</param>
        /// <remarks></remarks>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Report names get only one pair, because no response namespace is registered for
            // them.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS" , "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 配列クラスのインスタンスを生成する
        /// </summary>
        /// <param name="ar">配列クラスのインスタンスを生成する対象のＡｒｒａｙＬｉｓｔクラス</param>
        /// <returns>配列クラスのインスタンス</returns>
        /// <remarks></remarks>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list and an empty list both give null. AToB treats that as a failed copy.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object objTmp = null;
                // For example, a list of [null, LinkButton, null] takes LinkButton as the element
                // type. It produces a three-element LinkButton array with nulls at indexes 0 and 2
                // and the button at index 1.
                for (int i = 0; i < ar.Count; ++i)
                {
                    // Leading null elements are skipped when choosing the array type. The nulls
                    // stay in the result at their positions.
                    if (ar[i] != null)
                    {
                        objTmp = ar[i];
                        break;
                    }
                }
                if (objTmp == null)
                {
                    //要素がすべてnullの場合
                    return null;
                }
                // Only the element types listed here can be rebuilt into typed arrays. Any other
                // type falls through to null, so a new convertible array type needs its own case
                // here.
                switch (objTmp.GetType().FullName)
                {
                    // Matching uses the exact full name of the runtime type. A subclass of a
                    // listed type has a different full name and is not matched, so a list that
                    // starts with one yields null.
                    case "System.String":
                        // The cast throws InvalidCastException if a later non-null element is of a
                        // different type than the first one.
                        string[] s = new string[ar.Count];
                        // The loop covers every index, nulls included. A null element becomes a
                        // null array slot, because casting null to a reference type succeeds, so
                        // the array always has as many slots as the list.
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;
                    //LinkButton
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.LinkButtonNS.LinkButton":
                        // AToB passes this method the already converted elements. The type named
                        // in each case is therefore the target library's type, which is why every
                        // convertible type needs one case for each library.
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.LinkButtonNS.LinkButton[] mLinkButton = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return mLinkButton;
                    //Selection
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SelectionDataNS.Selection":
                        // Each case allocates ar.Count slots, not the number of non-null elements,
                        // so the result length always equals the list length and no element moves
                        // to another index.
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SelectionDataNS.Selection[] mSelection = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mSelection[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return mSelection;
                    //ValueList
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ValueListListNS.ValueList[] mValueList = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mValueList[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return mValueList;
                    //Selection
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        // The SequenceAuthLibrary side has two Selection types, one in ControlNS
                        // and one in SelectionDataNS. Their short names are equal, so only the
                        // namespace part of the full name tells these cases apart.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] vSelection = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vSelection[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return vSelection;
                    //LinkButton
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] vLinkButton = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return vLinkButton;
                    //Selection
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] vSelection2 = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vSelection2[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return vSelection2;
                    //StatusErrorInfo
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        // StatusErrorInfo sits directly under IF.StatusInfoNS, so segment 4 of its
                        // name is StatusInfoNS. That name has no registered pair, and
                        // ConvertFullName changes only the library segment of these types.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] vStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return vStatusErrorInfo;
                    //ValueList
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] vValueList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vValueList[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return vValueList;
                    //Control
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] vControl = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vControl[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return vControl;
                    //StatusErrorInfo
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo[] mStatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return mStatusErrorInfo;
                    //AuthenticationDevice
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] vAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return vAuthenticationDevice;
                    //AuthenticationDevice
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] mAuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return mAuthenticationDevice;

                    //AuthenticationServerInformation
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] vAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return vAuthenticationServerInformation;
                    //AuthenticationServerInformation
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] mAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return mAuthenticationServerInformation;
                    //InterpreterInfo
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        // The PrintFunctionInformationNS types, InterpreterInfo, RawPortInfo,
                        // Queue, PrinterUri and Operation, all have Common as segment 4. Their two
                        // library forms differ only in segment 2.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] vInterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return vInterpreterInfo;
                    //InterpreterInfo
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] mInterpreterInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return mInterpreterInfo;
                    //RawPortInfo
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] vRawPortInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return vRawPortInfo;
                    //RawPortInfo
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] mRawPortInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mRawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return mRawPortInfo;
                    //Queue
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] vQueue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vQueue[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return vQueue;
                    //Queue
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] mQueue = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mQueue[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return mQueue;
                    //PrinterUri
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] vPrinterUri = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return vPrinterUri;
                    //PrinterUri
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] mPrinterUri = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mPrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return mPrinterUri;
                    //Operation
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] vOperation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vOperation[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return vOperation;
                    //Operation
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] mOperation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mOperation[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return mOperation;
                    //ShortCut
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] vShortCut = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return vShortCut;
                    //ShortCut
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ShortCutListNS.ShortCut[] mShortCut = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mShortCut[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return mShortCut;
                    //DocumentCharge
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] vDocumentCharge = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vDocumentCharge[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                        }
                        return vDocumentCharge;
                    //DocumentCharge
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentChargeListNS.DocumentCharge[] mDocumentCharge = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mDocumentCharge[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                        }
                        return mDocumentCharge;
                    //SpecialAddressAccount
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] vSpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vSpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return vSpecialAddressAccount;
                    //SpecialAddressAccount
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] mSpecialAddressAccount = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mSpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return mSpecialAddressAccount;
                    //SpecialScanAddressCharge
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        // For this type the namespace segment differs between libraries.
                        // ConvertFullName maps ReqNotifyCounterNS to DevReqExtNotifyCounterNS
                        // through the NotifyCounter device registration, so a converted element
                        // has the full name matched by the paired case that follows.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] vSpecialScanAddressCharge = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vSpecialScanAddressCharge[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                        }
                        return vSpecialScanAddressCharge;
                    //SpecialScanAddressCharge
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] mSpecialScanAddressCharge = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mSpecialScanAddressCharge[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                        }
                        return mSpecialScanAddressCharge;
                    //Destination
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] vDestination = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vDestination[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[i];
                        }
                        return vDestination;
                    //Destination
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.Destination":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.Destination[] mDestination = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mDestination[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
                        }
                        return mDestination;
                    //MessageButton
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        // ResGetDataNS pairs with DevResExtGetDataNS through the response half of
                        // the GetData device registration. That pairing is why these two
                        // MessageButton cases name different namespaces for the same short class
                        // name.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] vMessageButton = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vMessageButton[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return vMessageButton;
                    //MessageButton
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[] mMessageButton = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mMessageButton[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return mMessageButton;
                    //ScanDocumentAccount
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        // The AccountMapNS types ScanDocumentAccount, FaxMap and
                        // FaxDocumentAccount live under Common. Their two forms differ only by
                        // library name, so the type name alone selects the case.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] vScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return vScanDocumentAccount;
                    //ScanDocumentAccount
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[] mScanDocumentAccount = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return mScanDocumentAccount;
                    //DocumentAccount
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] vDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return vDocumentAccount;
                    //DocumentAccount
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[] mDocumentAccount = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return mDocumentAccount;
                    //FaxDocument
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        // FaxDocument, Destination, ScanDocumentCharge and
                        // SpecialScanAddressCharge all rely on the NotifyCounter pair registered
                        // in the constructor. That pair is what translates their namespace segment
                        // between ReqNotifyCounterNS and DevReqExtNotifyCounterNS.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] vFaxDocument = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vFaxDocument[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[i];
                        }
                        return vFaxDocument;
                    //FaxDocument
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] mFaxDocument = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mFaxDocument[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                        }
                        return mFaxDocument;
                    //FaxMap
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] vFaxMap = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vFaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return vFaxMap;
                    //FaxMap
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxMap[] mFaxMap = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mFaxMap[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return mFaxMap;
                    //FaxDocumentAccount
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] vFaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vFaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return vFaxDocumentAccount;
                    //FaxDocumentAccount
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[] mFaxDocumentAccount = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mFaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return mFaxDocumentAccount;
                    //ScanDocumentCharge
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] vScanDocumentCharge = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vScanDocumentCharge[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                        }
                        return vScanDocumentCharge;
                    //ScanDocumentCharge
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] mScanDocumentCharge = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mScanDocumentCharge[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                        }
                        return mScanDocumentCharge;
                    //MediaInfo
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] vMediaInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            vMediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return vMediaInfo;
                    //MediaInfo
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.MediaInfoNS.MediaInfo[] mMediaInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {
                            mMediaInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return mMediaInfo;
                }
            }
            // Reaching this point with a non-empty list means the first non-null element's type
            // had no case. The converted elements are then discarded, and the caller gets no
            // array.
            return null;
        }

        /// <summary>
        /// プロパティ情報に記述してあるツリーの階層を取得し、その値をもつインスタンスを返す。
        /// </summary>
        /// <param name="target">ツリーの階層（XML文書においてのXPath情報）</param>
        /// <param name="obj">取得する対象のインスタンス</param>
        /// <returns>取得する値を持つインスタンス</returns>
        /// <remarks></remarks>
        private object GetTargetObject(string target, object obj)
        {
            // arList keeps every object found along the path. The value at step i is read from the
            // object found at step i - 1, which starts with obj itself.
            ArrayList arList = new ArrayList();

            // Segment 0 is the class name of obj and is not resolved as a property. Walking starts
            // at segment 1. For "A.B.C", the result is obj.B.C.
            string[] arTarget = target.Split('.');
            // obj is stored as the first entry, so the walk always starts from the object the
            // caller passed. Whatever name segment 0 of the path holds, it is never checked here.
            arList.Add(obj);
            for (int i = 1; i < arTarget.Length; i++)
            {
                // GetProperty with only a name finds public properties. It throws
                // AmbiguousMatchException if more than one property has that name, for example
                // when a derived class hides a base property with new.
                PropertyInfo pi = arList[i - 1].GetType().GetProperty(arTarget[i]);
                // A missing property or a null intermediate value gives null, not an exception.
                // Callers treat null as "nothing to copy".
                if (pi == null)
                {
                    return null;
                }
                else
                {
                    // Value-type properties come back boxed, so the last segment can give a boxed
                    // number or enum. AToB then copies that boxed value like any other object.
                    Object objTmp = pi.GetValue(arList[i - 1], null);
                    if (objTmp == null)
                    {
                        // A null at any step ends the walk. For A.B.C a null B returns null
                        // without reading C, and CopyTo then sees nothing to copy from that row.
                        return null;
                    }
                    else
                    {
                        arList.Add(objTmp);
                    }
                }
            }
            // A path with no dot returns obj itself.
            return arList[arList.Count - 1];
        }

        /// <summary>
        /// 指定された型名に対応する変換先のクラスのインスタンスを生成する
        /// </summary>
        /// <param name="typeName">変換元のクラス型情報</param>
        /// <returns>作成したクラスのインスタンス</returns>
        /// <remarks></remarks>
        private object InstanceObject(string typeName)
        {
            // Strings are created as "". AToB then replaces this value with the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }

            // The source library decides which factory builds the target. An old-format type name
            // is created through the local Instance from the converted name, and any other type
            // through the old-format library's Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library"))
            {
                // Both branches pass the converted name, so Create receives the other library's
                // full name. For example, a MessageAuthBrowser1_0Library LinkButton name is turned
                // into the SequenceAuthLibrary LinkButton name before it is created.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Any type name without the MessageAuthBrowser1_0Library text comes here,
                // including System types other than String. ConvertFullName leaves a name such as
                // System.Int32 unchanged, because it has only two segments.
                DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列クラスを分解する（要素毎に分解する）
        /// </summary>
        /// <param name="obj">分解する対象のオブジェクトクラス</param>
        /// <returns>分解されたオブジェクトクラス配列</returns>
        /// <remarks></remarks>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A framework-namespace array such as string[] is cast directly to object[]. An array
            // of value types such as int[] would fail this cast.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else
            {
                // Arrays of library classes are broken into elements by the Instance of their own
                // library.
                if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library"))
                {
                    // The same library test as in InstanceObject picks the factory. For a given
                    // source type, both helpers therefore go to the same Instance class.
                    Instance instance = new Instance();
                    return instance.Separate(obj);
                }
                else
                {
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.Instance();
                    return instance.Separate(obj);
                }

            }
        }

        /// <summary>
        /// 任意の階層にあるインスタンスに値をセットする。
        /// </summary>
        /// <param name="obj">
        /// 対象となるトップのインスタンス
        /// </param>
        /// <param name="str">
        /// プロパティのツリーの階層（ドット区切り、先頭はトップのクラス名）
        /// </param>
        /// <param name="Value">
        /// 設定する値
        /// </param>
        /// <returns>成功可否</returns>
        /// <remarks>
        /// 階層中のプロパティが存在しない場合は失敗と判断される。
        /// </remarks>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList arList = new ArrayList();
            arList.Add(obj);
            PropertyInfo pi = null;
            // As in GetTargetObject, str[0] names the top class and is skipped. The value is
            // assigned only at the last segment, and the segments before it are only read; a
            // missing intermediate object gives false.
            for (int i = 1; i < str.Length; i++)
            {
                // Each segment's property must exist on the object reached so far. Unlike the read
                // path, the final property only has to exist, not hold a value, and only
                // intermediate nulls stop the walk.
                pi = arList[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // A misspelled segment anywhere in the path returns false before any
                    // assignment, because the only SetValue call happens at the last segment.
                    return false;
                }
                else
                {
                    // For a path A.B.C, B is read from obj and C is assigned on the object that
                    // reading B returned. The segment count decides which branch runs at each
                    // step.
                    if (i + 1 == str.Length)
                    {
                        // arList grows by one object for each intermediate segment. At the last
                        // segment, arList[arList.Count - 1] is therefore the same object as
                        // arList[i - 1], on which pi was looked up.
                        pi.SetValue(arList[arList.Count - 1], Value, null);
                    }
                    else
                    {
                        Object objTmp = pi.GetValue(arList[i - 1], null);
                        if (objTmp == null)
                        {
                            return false;
                        }
                        arList.Add(objTmp);
                    }
                }
            }
            // Returns true without assigning anything when str has a single element.
            return true;
        }

        /// <summary>
        /// 対応表に従って入力対象の値を出力対象にコピーする
        /// </summary>
        /// <param name="bTo">Trueの場合は対応表の2列目から1列目へ、Falseの場合は1列目から2列目へコピーする</param>
        /// <param name="table">対応表</param>
        /// <param name="input">入力対象</param>
        /// <param name="output">出力対象</param>
        /// <remarks></remarks>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required, because paths are resolved against each of them by
            // reflection.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // For example, with bTo false and a row {"Foo.Bar", "Baz.Qux"}, input.Bar is read.
            // When output's class is named Baz, the converted value is then written to output.Qux.
            int Index1 = 0;
            int Index2 = 0;
            // bTo picks the direction. When it is true the second column is the source and the
            // first is the destination, and when it is false the opposite.
            if (bTo)
            {
                Index1 = 1;
            }
            else
            {
                Index2 = 1;
            }

            // table.Length counts every cell of the two-column table, so halving it gives the
            // number of rows. Each row pairs a source path with a destination path.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is resolved for every row, before the class check. Its first
                // segment is never compared with input's class name, so only the property names
                // after it must exist on input.
                object objA = GetTargetObject(table[i, Index1], input);
                // objB stays null when the row belongs to another class. When the destination path
                // is only a class name, such as "Baz", the converted value is built but SetValue
                // assigns nothing.
                object objB = null;
 
                // A row is applied only when its first path segment matches the short class name
                // of output. This lets one table serve several message classes, and rows for other
                // classes are skipped.
                if (output.GetType().Name == table[i, Index2].Split('.')[0])
                {
                    //出力対象のクラス名と対応表の先頭のクラス名が一致する場合のみ
                    objB = GetTargetObject(table[i, Index2], output);
                    // objB is read from output and then overwritten inside AToB, so the existing
                    // value at the destination path is replaced, not updated in place.
                    if (AToB(objA, ref objB))
                    {
                        // The return value of SetValue is ignored. If a destination path segment
                        // is missing, that row has no effect, and nothing reports it.
                        SetValue(output, table[i, Index2].Split('.'), objB);
                    }
                }
                
            }
        }

        /// <summary>
        /// ２つの異なるクラス間を移行する
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先の参照情報</param>
        /// <returns>成功可否</returns>
        /// <remarks></remarks>
        public bool AToB(object objA, ref object objB)
        {
            // A null source never overwrites the destination. The caller leaves the existing value
            // in place.
            if (objA == null)
            {
                return false;
            }
            // IsArray is checked before anything else. A string is not an array and goes to the
            // single-object branch, while string[] comes here.
            if (objA.GetType().IsArray)
            {
                //配列の場合
                //コピー先クラスの作成
                ArrayList arA = new ArrayList();

                // Elements whose copy fails are kept as null entries, not dropped. This keeps the
                // output array the same length as the source and keeps each element at its
                // original index.
                object[] objAry = SeparateObject(objA);
                // Each element goes through the same AToB, so nested library objects inside the
                // array are converted recursively, and a null element simply fails its own copy.
                foreach (object tmp in objAry)
                {
                    object tmp2 = null;
                    if (AToB(tmp, ref tmp2))
                    {
                        arA.Add(tmp2);
                    }
                    else
                    {
                        arA.Add(null);
                    }
                }
                // The element type of the output array is chosen from the first non-null converted
                // element. An array whose elements are all null, or an empty array, gives null,
                // and the copy fails.
                objB = ToArrayObject(arA);
                if (objB == null)
                {
                    return false;
                }
                // true here means at least one converted element existed and its type had a case
                // in ToArrayObject. The rebuilt array, not the source array, goes back through
                // objB.
                return true;
            }
            else
            {
                //配列以外のクラス
                //コピー先クラスの作成
                objB = InstanceObject(objA.GetType().FullName);
                // InstanceObject returns either "" or the result of Create, so a null here comes
                // from the chosen Instance.Create. That result counts as a failed copy and leaves
                // the caller's target as it was.
                if (objB == null)
                {
                    return false;
                }
                //双方にそのプロパティが存在するかチェック
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // Properties are copied only when the short names match. LinkButton from one
                // library to LinkButton from the other passes, because ConvertFullName changes
                // only the library and namespace segments, never the class name.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //短縮クラスの場合
                    //Int16等はMessageAuth2.X系から変更がないものとして処理する
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // The source value itself becomes the result, so System values are passed
                        // through rather than rebuilt. The instance that InstanceObject created
                        // for them is dropped.
                        objB = objA;
                        return true;
                    }
                    // GetProperties without flags returns only public properties, so the source's
                    // private state is never copied. Matching is by property name alone, and a
                    // property that exists only on the source is skipped.
                    foreach (PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        PropertyInfo pinfo = objB.GetType().GetProperty(pi.Name);
                        if (pinfo != null)
                        {
                            // The target's current value is read first so the recursive call
                            // receives it by ref. The recursion then replaces it with a freshly
                            // created object, so this prior value is never merged into.
                            object objTmp = pinfo.GetValue(objB, null);

                            // If the recursive copy fails, for example because the source property
                            // is null or an array holds only nulls, the target property keeps the
                            // value its constructor gave it.
                            if (AToB(pi.GetValue(objA, null), ref objTmp))
                            {
                                // Each property is set as soon as its own copy succeeds. A failed
                                // copy of one property does not stop the remaining properties from
                                // being copied.
                                pinfo.SetValue(objB, objTmp, null);
                            }
                        }
                    }
                }
                // Returns true even when the short type names differ and nothing was copied. The
                // caller then stores a newly created, empty object.
                return true;
            }
        }

    }

}
