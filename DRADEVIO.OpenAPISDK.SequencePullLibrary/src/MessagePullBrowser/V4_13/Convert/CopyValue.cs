/*
 * Converts message objects between the SequencePullLibrary types and their
 * MessagePullBrowser4_13Library counterparts by reflection. The constructor fills a list of
 * namespace-name pairs. ConvertFullName uses that list to map a type's full name into the other
 * library, and InstanceObject asks that library's Instance for the mapped type. CopyTo walks a
 * two-column table of dotted property paths: it reads each source value with GetTargetObject,
 * deep-converts it with AToB, and writes the result with SetValue. AToB recurses through arrays
 * and same-named public properties; SeparateObject splits arrays and ToArrayObject rebuilds them
 * as typed arrays.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using Message = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    using Sequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;
    /// <summary>
    /// 値の変換を行うクラスです。
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// ドット区切りメッセージ名の先頭部分です。
        /// </summary>
        const string MESSAGE_HEADER = "MessagePullBrowser4_13Library";

        /// <summary>
        /// ドット区切りメッセージ名の先頭部分です。
        /// </summary>
        const string SEQUENCE_HEADER = "SequencePullLibrary";

        /// <summary>
        /// 変換するクラスの名前空間を保持します。
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Fills m_NameSpaceKeyList once per instance. Every later name conversion searches it in
        /// insertion order, so the order of these calls decides which pair wins when one name
        /// appears in two pairs.
        /// </summary>
        public CopyValue()
	    {
            // Each app-request name yields two pairs. For example, UserLogout gives
            // ReqUserLogoutNS with AppReqExtUserLogoutNS, and ResUserLogoutNS with
            // AppResExtUserLogoutNS.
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
            // ChangeScreen is registered a second time here; because the lookup stops at the first
            // match, the earlier pairs are the ones used.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartStopPolling");

            // Device requests keep the Req/Res names on the sequence side but use
            // DevReqExt/DevResExt on the message side. GetAccountMap is also registered above, so
            // ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS through the earlier pair,
            // while DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS.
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

            // Device reports go one way only, so each name adds a single Rpt pair, e.g.
            // RptJobStatusNS with DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // These two pairs do not follow the Req/Res pattern. AppReqExtStartJobNS converts to
            // ReqStartPrintJobNS, while ReqStartJobNS is matched earlier by the device-request
            // pair and becomes DevReqExtStartJobNS.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

        }

        /// <summary>
        /// ドット区切りメッセージ名を完成させます。
        /// バージョンによってメッセージ名が異なることのための対応も行います。
        /// </summary>
        /// <param name="s">ドット区切りメッセージ名</param>
        private string ConvertFullName(string s)
        {
            // Segments are indexed from zero: index 2 is the library name and index 4 the message
            // namespace. All other segments, including the final type name, pass through
            // unchanged.
            string[] strArray = s.Split('.');
            // The library segment is swapped only when there are at least four segments; a library
            // name other than the two known headers is kept as it is.
            if (3 < strArray.Length)
            {
                if (strArray[2].Equals(MESSAGE_HEADER))
                {
                    strArray[2] = SEQUENCE_HEADER;
                }
                else if (strArray[2].Equals(SEQUENCE_HEADER))
                {
                    strArray[2] = MESSAGE_HEADER;
                }
            }
            // バージョンによってメッセージ名が異なる対応を行う。
            if (5 < strArray.Length)
            {
                // Both columns are searched, so one list serves both directions. The first pair
                // matching in either column wins, and a segment is swapped at most once. For
                // example, ...MessagePullBrowser4_13Library.IF.AppReqExtUserLogoutNS.T becomes
                // ...SequencePullLibrary.IF.ReqUserLogoutNS.T, and a namespace with no pair is
                // kept.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    if (pair.Key1.Equals(strArray[4]))
                    {
                        strArray[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(strArray[4]))
                    {
                        strArray[4] = pair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots, so a name without dots comes back unchanged.
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < strArray.Length; i++ )
            {
                if (i != 0)
                    result.Append(".");
                result.Append(strArray[i]);
            }
            return result.ToString();
        }

        /// <summary>
        /// メッセージ名に対して、要求メッセージと応答メッセージの文を作成します。
        /// </summary>
        /// <param name="name">メッセージにつける名前</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // The sequence-side name is stored as Key1 and the message-side name as Key2;
            // ConvertFullName checks both keys, so lookups work in either direction.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// メッセージ名に対して、要求メッセージと応答メッセージの文を作成します。
        /// </summary>
        /// <param name="name">メッセージにつける名前</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same layout as AddAppReqNameSpaceKey, but with the DevReqExt and DevResExt prefixes
            // on the message side.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// メッセージ名に対して、通知メッセージの文を作成します。
        /// </summary>
        /// <param name="name">メッセージにつける名前</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListからアレイに変換します。
        /// </summary>
        /// <param name="ar">アレイに変換するArrayListのオブジェクト</param>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. So do an empty list, a list holding only nulls, and an
            // element type not listed in the switch; AToB treats any of these as a failed
            // conversion.
            if (null == ar)
                return null;

            if (0 < ar.Count)
            {
                // The element type comes from the first non-null element, so leading nulls are
                // skipped. With strings, [null, s1, s2] becomes a string[3] whose first slot stays
                // null.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        o = ar[i];
                        break;
                    }
                }
                if (null == o)
                    return null;

                // Every element must be null or of this same runtime type, since each is cast to
                // it. The new array has the list's full length, so element positions are kept.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        string[] retStrValue = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)    retStrValue[i] = (string)ar[i];
                        return retStrValue;
                    // Types from both libraries are listed because AToB converts in either
                    // direction; a type missing from this switch makes the whole array conversion
                    // fail.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        Sequence.IF.Common.ControlNS.Selection[] cselect = new Sequence.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)    cselect[i] = (Sequence.IF.Common.ControlNS.Selection)ar[i];
                        return cselect;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        Sequence.IF.Common.LinkButtonNS.LinkButton[] linkbuttonlist = new Sequence.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) linkbuttonlist[i] = (Sequence.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return linkbuttonlist;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        Sequence.IF.Common.SelectionDataNS.Selection[] selectionlist = new Sequence.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) selectionlist[i] = (Sequence.IF.Common.SelectionDataNS.Selection)ar[i];
                        return selectionlist;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        Sequence.IF.StatusInfoNS.StatusErrorInfo[] dinfo = new Sequence.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) dinfo[i] = (Sequence.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return dinfo;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        Sequence.IF.Common.ValueListListNS.ValueList[] vlist = new Sequence.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) vlist[i] = (Sequence.IF.Common.ValueListListNS.ValueList)ar[i];
                        return vlist;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        Sequence.IF.Common.ControlNS.Control[] clist = new Sequence.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) clist[i] = (Sequence.IF.Common.ControlNS.Control)ar[i];
                        return clist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.StatusInfoNS.StatusErrorInfo":
                        Message.IF.StatusInfoNS.StatusErrorInfo[] dinfo2 = new Message.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) dinfo2[i] = (Message.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return dinfo2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        Sequence.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] adlist = new Sequence.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) adlist[i] = (Sequence.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return adlist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        Message.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] adlist2 = new Message.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) adlist2[i] = (Message.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return adlist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        Sequence.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] asilist = new Sequence.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) asilist[i] = (Sequence.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return asilist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        Message.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] asilist2 = new Message.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) asilist2[i] = (Message.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return asilist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        Sequence.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pflist = new Sequence.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) pflist[i] = (Sequence.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return pflist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        Message.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pflist2 = new Message.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) pflist2[i] = (Message.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return pflist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        Sequence.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rplist = new Sequence.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) rplist[i] = (Sequence.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return rplist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        Message.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rplist2 = new Message.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) rplist2[i] = (Message.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return rplist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        Sequence.IF.Common.PrintFunctionInformationNS.Queue[] qlist = new Sequence.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) qlist[i] = (Sequence.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return qlist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.PrintFunctionInformationNS.Queue":
                        Message.IF.Common.PrintFunctionInformationNS.Queue[] qlist2 = new Message.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) qlist2[i] = (Message.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return qlist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        Sequence.IF.Common.PrintFunctionInformationNS.PrinterUri[] plist = new Sequence.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) plist[i] = (Sequence.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return plist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        Message.IF.Common.PrintFunctionInformationNS.PrinterUri[] plist2 = new Message.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) plist2[i] = (Message.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return plist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        Sequence.IF.Common.PrintFunctionInformationNS.Operation[] olist = new Sequence.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) olist[i] = (Sequence.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return olist;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.PrintFunctionInformationNS.Operation":
                        Message.IF.Common.PrintFunctionInformationNS.Operation[] olist2 = new Message.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) olist2[i] = (Message.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return olist2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        Sequence.IF.ReqDeleteObjectNS.PrintObject[] po = new Sequence.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++) po[i] = (Sequence.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                        return po;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        Sequence.IF.ReqStartJobNS.PrintObject[] po2 = new Sequence.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++) po2[i] = (Sequence.IF.ReqStartJobNS.PrintObject)ar[i];
                        return po2;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        Sequence.IF.ResGetDataNS.PrintObject[] po3 = new Sequence.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++) po3[i] = (Sequence.IF.ResGetDataNS.PrintObject)ar[i];
                        return po3;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        Sequence.IF.Common.DirectoryNS.Directory[] d2 = new Sequence.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++) d2[i] = (Sequence.IF.Common.DirectoryNS.Directory)ar[i];
                        return d2;
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtGetDataNS.MessageButton":
                        Message.IF.DevResExtGetDataNS.MessageButton[] mblist = new Message.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) mblist[i] = (Message.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        return mblist;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        Sequence.IF.ResGetDataNS.MessageButton[] mblist2 = new Sequence.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) mblist2[i] = (Sequence.IF.ResGetDataNS.MessageButton)ar[i];
                        return mblist2;
                    default:
                        break;
                }
            }
            // Reached for an empty list or an element type with no case above.
            return null;
        }

        /// <summary>
        /// 指定した階層分、下位の階層の要素を取得します。
        /// </summary>
        /// <param name="target">設定を取得するオブジェクト名（el:Object.PropertyName1.PropertyName2）</param>
        /// <param name="obj">取得する値を持つオブジェクト</param>
        private object GetTargetObject(string target, object obj)
        {
            // al holds the chain of objects visited, where al[i] is the value reached after
            // segment i.
            ArrayList al = new ArrayList();
            // Segment 0 names the root object itself and is not looked up. For target Root.A.B the
            // result is obj.A.B, and for a single-segment target obj is returned as given.
            string[] strary = target.Split('.');
            
            al.Add(obj);

            //一つ下のオブジェクトを取得（引数がnullの場合はnull）
            for (int i = 1; i < strary.Length; i++)
            {
                // Only public properties found by GetProperty are followed. A missing property or
                // a null value along the way ends the walk with null, so callers cannot tell a
                // null leaf from a path that does not exist.
                PropertyInfo pi = al[i - 1].GetType().GetProperty(strary[i]);
                if (pi == null)
                {
                    return null;
                }
                Object o = pi.GetValue(al[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                al.Add(o);
            }
            return al[al.Count - 1];
        }

        /// <summary>
        /// 名前空間を記述したオブジェクトを作ります。
        /// </summary>
        /// <param name="typeName">名前空間をドットでフルに記述した名前</param>
        private object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are created here rather than through a library
            // Instance; AToB then passes the source object itself through in their place.
            if (typeName == "System.String")
                return "";
            if (typeName == "System.Net.NetworkCredential")
                return new System.Net.NetworkCredential();

            // A type whose name contains the MessagePullBrowser library name is requested from the
            // SequencePullLibrary Instance, and any other type from the MessagePullBrowser
            // Instance. In both cases the name is first mapped by ConvertFullName, e.g.
            // ...MessagePullBrowser4_13Library.IF.DevRptExtJobStatusNS.T is requested as
            // ...SequencePullLibrary.IF.RptJobStatusNS.T.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library"))
            {
                Sequence.Instance instance = new Sequence.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                Message.Instance instance = new Message.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列の場合、配列の要素を分離して取得します。
        /// </summary>
        /// <param name="obj">取得する配列オブジェクト</param>
        /// <returns>配列の要素</returns>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only with a non-null array.
            if (obj == null) return null;
            // The length check keeps Substring from throwing on a name shorter than seven
            // characters. Arrays of System types, such as System.String[], are cast straight to
            // object[].
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // A MessagePullBrowser array is split by the SequencePullLibrary Instance and any
            // other array by the MessagePullBrowser Instance, the same choice InstanceObject
            // makes.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library"))
            {
                Sequence.Instance instance = new Sequence.Instance();
                return instance.Separate(obj);
            }
            else
            {
                Message.Instance instance = new Message.Instance();
                return instance.Separate(obj);
            }
        }


        /// <summary>
        /// 指定した階層分、下位の階層の要素を設定します。
        /// </summary>
        /// <param name="obj">設定を行うオブジェクト</param>
        /// <param name="str">設定する値のプロパティを配列でドットごとに設定する</param>
        /// <param name="Value">設定する値</param>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // As in GetTargetObject, segment 0 names obj itself. Middle segments are read and the
            // last one is written, so for Root.A.B the call sets obj.A.B to Value.
            ArrayList al = new ArrayList();
            al.Add(obj);

            PropertyInfo setpi = null;

            //一つ下のオブジェクトを取得（引数がnullの場合はnull）
            for (int i = 1; i < str.Length; i++)
            {
                setpi = al[i - 1].GetType().GetProperty(str[i]);
                if (setpi == null)
                {
                    return false;
                }
                // On the last segment, al's final entry is the parent object. A single-segment
                // path never enters the loop and returns true without setting anything.
                if(i + 1 == str.Length)
                {
                    setpi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // A missing middle object is not created. If obj.A is null, for example, Value
                    // is dropped and false is returned.
                    Object o = setpi.GetValue(al[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    al.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// 値のコピーを行います。
        /// </summary>
        /// <param name="bTo">True：　第２配列の要素を返却オブジェクトのプロパティにコピー　False：　返却オブジェクトのプロパティを引数オブジェクトのプロパティにコピー</param>
        /// <param name="table">コピーの対象とする配列（要素：[送信要求＜－＞送信応答, コピー元(ドット記述でドットで区切り配列※階層指定は可)々, コピー先(ドット記述でドットで区切り配列※階層指定は可)々]）</param>
        /// <param name="input">引数として渡されたオブジェクト</param>
        /// <param name="output">返却する値</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both objects must be non-null; the table itself is not checked.
            if (input == null)
                throw new ArgumentNullException("input");

            if (output == null)
                throw new ArgumentNullException("output");

            int fromNum = 0;
            int toNum = 0;

            // bTo picks the direction: true reads column 1 and writes column 0, while false reads
            // column 0 and writes column 1.
            if (bTo) fromNum = 1;
            else toNum = 1;

            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table; a 3×2 table has Length 6 and runs 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // GetTargetObject skips the source path's first segment, and nothing compares it
                // with input's type.
                object obj = GetTargetObject(table[i, fromNum], input);
                object objTo = null;
                // Rows whose destination path does not start with output's simple type name are
                // skipped. One table can therefore hold rows for several message classes, and each
                // call applies only the rows aimed at output.
                if (output.GetType().Name == table[i, toNum].Split('.')[0])
                {
                    objTo = GetTargetObject(table[i, toNum], output);
                    // AToB replaces objTo with a newly converted object. When the source value is
                    // null or conversion fails, the destination property is left as it was;
                    // SetValue's own result is ignored.
                    if (AToB(obj, ref objTo))
                    {
                        SetValue(output, table[i, toNum].Split('.'), objTo);
                    }
                }
            }
        }

        /// <summary>
        /// キャストします。
        /// </summary>
        /// <param name="objA">キャストされるオブジェクト</param>
        /// <param name="objB">キャストするオブジェクト</param>
        /// <returns>結果　true:成功　false:失敗</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source counts as failure and leaves objB as passed in, so the caller keeps
            // the destination's current value.
            if (null == objA)
                return false;


            // Arrays are converted one element at a time through recursive calls, so nested arrays
            // and the objects inside them are handled too.
            if (objA.GetType().IsArray)
            {
                ArrayList alInfoStatus = new ArrayList();
                Object[] oinfoStatus = SeparateObject(objA);

                foreach (Object obj in oinfoStatus)
                {
                    Object objC = null;
                    if (AToB(obj, ref objC))
                    {
                        alInfoStatus.Add(objC);
                    }
                    else
                    {
                        // A failed or null element is stored as null instead of being dropped,
                        // keeping the output the same length and order as the input.
                        alInfoStatus.Add(null);
                    }
                    
                }
                // The typed array takes its type from the first converted element. An empty array,
                // elements that all fail, or an element type unknown to ToArrayObject make the
                // whole conversion fail.
                objB = ToArrayObject(alInfoStatus);
                if (null == objB)
                    return false;
                return true;
            }
            else
            {
                // Asks the other library for the counterpart type under its converted name. For
                // example, a MessagePullBrowser type in AppResExtGetDeviceSettingNS is requested
                // as the same simple name in the SequencePullLibrary ResGetDeviceSettingNS.
                objB = InstanceObject(objA.GetType().FullName);
                if (null == objB)
                    return false;

                if ((null != objA.GetType()) && (null != objB.GetType()))
                {
                    // Only simple names are compared, because ConvertFullName changes namespace
                    // segments but never the last one. If they differ, objB is returned as created
                    // with no properties copied, and the method still reports success.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // System types such as strings are not rebuilt: objB becomes the very
                            // same source object.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }
                        // Each public property of the source is matched by name on the new object;
                        // a property missing on the new object is skipped.
                        PropertyInfo[] piArrayA = objA.GetType().GetProperties();
                        foreach (PropertyInfo obj in piArrayA)
                        {
                            PropertyInfo pi = objB.GetType().GetProperty(obj.Name);
                            if (pi != null)
                            {
                                // The new object's current property value is passed in, and a
                                // successful recursive call replaces it with a converted copy. A
                                // null source property returns false and leaves the created value
                                // in place.
                                Object tmpObjA = pi.GetValue(objB, null);
                                if (AToB(obj.GetValue(objA, null), ref tmpObjA))
                                {
                                    pi.SetValue(objB, tmpObjA, null);
                                }
                            }
                        }
                    }
                }
                // True is returned whenever an object was created, even if some of its properties
                // could not be converted.
                return true;
            }
        }
    }
}
