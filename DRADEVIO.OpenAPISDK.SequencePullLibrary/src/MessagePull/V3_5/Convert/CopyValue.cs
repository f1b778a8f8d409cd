/*
 * Copies values by reflection between object graphs of two parallel type families, one under
 * MessagePull3_5Library and one under SequencePullLibrary. CopyTo walks a two-column table of
 * dotted paths, reads each source value from the input and hands it to AToB, which creates the
 * counterpart instance in the other family and recursively copies same-named public properties
 * into it. SetValue then stores the result at the destination path in the output. The counterpart
 * type name comes from ConvertFullName, which swaps the library segment and, through the pair list
 * filled by the constructor, the namespace segment. Arrays are split into elements, converted one
 * by one and rebuilt as typed arrays by ToArrayObject. The pair list is the only state; it is
 * filled in the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    /// <summary>
    /// Each instance builds its own pair list of 86 entries in the constructor, and ConvertFullName
    /// searches that list linearly on every type name it converts.
    /// </summary>
    internal class CopyValue
    {
        #region メンバ定義
        /// <summary>
        /// Value of the third dot-separated segment of a MessagePull3_5Library type name;
        /// ConvertFullName swaps it with SEQUENCE_HEADER in both directions.
        /// </summary>
        private const string MESSAGE_HEADER = "MessagePull3_5Library";
        private const string SEQUENCE_HEADER = "SequencePullLibrary";

        /// <summary>
        /// Holds KeyPair entries whose Key1 is the short namespace form (Req, Res or Rpt plus name
        /// plus NS) and Key2 the Ext form. ConvertFullName scans the list in insertion order and
        /// stops at the first pair matching either key, so when a name sits in more than one pair,
        /// the registration order decides the result.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each call adds a Req pair and a Res pair mapped to AppReqExt and AppResExt names.
            // Because GetAccountMap is registered here before the device-side call below,
            // ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS. DevReqExtGetAccountMapNS
            // still converts back to ReqGetAccountMapNS, because only the later pair holds it.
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
            // ChangeScreen is already registered above, so these two pairs are identical to the
            // earlier ones and are never reached by the first-match scan.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device-request names map the short forms to DevReqExt and DevResExt names. For
            // example, StartJob gives ReqStartJobNS to DevReqExtStartJobNS and ResStartJobNS to
            // DevResExtStartJobNS.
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

            // Report names get a single Rpt pair and no response pair, for example RptJobStatusNS
            // to DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Added directly because its short form has no Req, Res or Rpt prefix, so none of the
            // helper methods can build this pair.
            m_NameSpaceKeyList.Add( new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS"));

        }

        /// <summary>
        /// 型（Type）のフルネームを変換する。
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>変換したフルネーム</returns>
        private string ConvertFullName(string s)
        {
            // Example: "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject"
            // splits into 6 parts. Part 2 is the library and part 4 is the namespace.
            string[] cls = s.Split('.');

            // Names with three or fewer segments, such as System.String, skip the library swap. A
            // segment 2 that matches neither header is also left unchanged.
            if (cls.Length > 3)
            {
                if (cls[2].Equals(MESSAGE_HEADER))
                {
                    cls[2] = SEQUENCE_HEADER;
                }
                else if (cls[2].Equals(SEQUENCE_HEADER))
                {
                    cls[2] = MESSAGE_HEADER;
                }
            }

            // The namespace swap needs at least six segments, so that segment 4 is a namespace and
            // not the type name itself. Traced: in the header example, segment 2 becomes
            // MessagePull3_5Library and ReqStartJobNS matches Key1 of the StartJob pair, giving
            // DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS.PrintObject. For
            // ...IF.Common.ControlNS.Selection, segment 4 is ControlNS, which no pair holds, so
            // only the library changes.
            if (cls.Length > 5)
            {
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // Testing Key1 and then Key2 lets one pair serve both directions. The break
                    // stops a later pair from matching the value just written and swapping it
                    // again.
                    if (key.Key1.Equals(cls[4]))
                    {
                        cls[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(cls[4]))
                    {
                        cls[4] = key.Key1;
                        break;
                    }
                }
            }

            // The segment count is unchanged, so the rebuilt name has the same shape as the input.
            StringBuilder sb = new StringBuilder();

            for (int j = 0; j < cls.Length; j++)
            {
                if (j != 0) sb.Append(".");
                sb.Append(cls[j]);

            }
            return sb.ToString();
        }

        /// <summary>
        /// AppReqNameSpaceKeyを登録する
        /// </summary>
        /// <param name="name">Name空間の文字列</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","AppReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","AppResExt"+name+"NS"));
        }

        /// <summary>
        /// DevReqNameSpaceKeyを登録する
        /// </summary>
        /// <param name="name">Name空間の文字列</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","DevReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","DevResExt"+name+"NS"));
        }

        /// <summary>
        /// DevRptNameSpaceKeyを登録する
        /// </summary>
        /// <param name="name">Name空間の文字列</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add( new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS"));
        }

        /// <summary>
        /// ﾘｽﾄをｵﾌﾞｼﾞｪｸﾄ配列に変換する。
        /// </summary>
        /// <param name="ar">ﾘｽﾄ</param>
        /// <returns>ｵﾌﾞｼﾞｪｸﾄ配列</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            if (ar == null) return null;
            // An empty list returns null, so an empty source array becomes a failed conversion
            // rather than an empty array.
            if (0 < ar.Count)
            {
                Object t =null;
                for (int j = 0; j < ar.Count; j++)
                {
                    if (ar[j] != null)
                    {
                        t = ar[j];
                        break;
                    }
                }

                // A list holding only nulls also returns null, because no element type can be
                // matched.
                if (t == null) return null;

                // Every non-null element is cast to the type of the first one, so a list that
                // mixes types throws InvalidCastException at the first mismatched element. Null
                // entries stay null in the result, keeping indices aligned with the source.
                switch (t.GetType().FullName)
                {
                    case "System.String":
                        String [] oo = new string[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo[j] = (String)ar[j];
                        }
                        return oo;

                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Selection []oo1 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo1[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Selection) ar[j];
                        }
                        return oo1;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.LinkButtonNS.LinkButton[] oo2 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo2[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.LinkButtonNS.LinkButton) ar[j];
                        }
                        return oo2;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SelectionDataNS.Selection[] oo3 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo3[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SelectionDataNS.Selection) ar[j];
                        }
                        return oo3;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ValueListListNS.ValueList[] oo4 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo4[j] = (DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ValueListListNS.ValueList)ar[j];
                        }
                        return oo4;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] oo5 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo5[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection) ar[j];
                        }
                        return oo5;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] oo6 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo6[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton) ar[j];
                        }
                        return oo6;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] oo7 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo7[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection) ar[j];
                        }
                        return oo7;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] oo8 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo8[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo) ar[j];
                        }
                        return oo8;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] oo9 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo9[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList) ar[j];
                        }
                        return oo9;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] oo10 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo10[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control) ar[j];
                        }
                        return oo10;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Control[] oo11 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo11[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ControlNS.Control) ar[j];
                        }
                        return oo11;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo[] oo12 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo12[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo) ar[j];
                        }
                        return oo12;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] oo13 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo13[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[j];
                        }
                        return oo13;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] oo14 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo14[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[j];
                        }
                        return oo14;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] oo15 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo15[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[j];
                        }
                        return oo15;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] oo16 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo16[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[j];
                        }
                        return oo16;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] oo17 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo17[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[j];
                        }
                        return oo17;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] oo18 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo18[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[j];
                        }
                        return oo18;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] oo19 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo19[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[j];
                        }
                        return oo19;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] oo20 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo20[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[j];
                        }
                        return oo20;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] oo21 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo21[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue) ar[j];
                        }
                        return oo21;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] oo22 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo22[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Queue) ar[j];
                        }
                        return oo22;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] oo23 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo23[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[j];
                        }
                        return oo23;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] oo24 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo24[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[j];
                        }
                        return oo24;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] oo25 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo25[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation) ar[j];
                        }
                        return oo25;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] oo26 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo26[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS.Operation) ar[j];
                        }
                        return oo26;
                    // Per-message types appear under the Ext namespace on the
                    // MessagePull3_5Library side and the short Req or Res namespace on the
                    // SequencePullLibrary side. These are the names ConvertFullName produces, for
                    // example DevReqExtDeleteObjectNS and ReqDeleteObjectNS.
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[] oo27 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo27[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS.PrintObject) ar[j];
                        }
                        return oo27;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] oo28 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo28[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject) ar[j];
                        }
                        return oo28;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS.PrintObject":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS.PrintObject[] oo29 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo29[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtStartJobNS.PrintObject) ar[j];
                        }
                        return oo29;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] oo30 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo30[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject) ar[j];
                        }
                        return oo30;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.PrintObject":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.PrintObject[] oo31 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo31[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.PrintObject) ar[j];
                        }
                        return oo31;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] oo32 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo32[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject) ar[j];
                        }
                        return oo32;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.DirectoryNS.Directory":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.DirectoryNS.Directory[] oo33 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo33[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.DirectoryNS.Directory) ar[j];
                        }
                        return oo33;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] oo34 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo34[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory) ar[j];
                        }
                        return oo34;
                    case "DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.MessageButton[] oo35 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo35[j] =(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.MessageButton) ar[j];
                        }
                        return oo35;
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] oo36 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            oo36[j] =(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton) ar[j];
                        }
                        return oo36;

               }
            }

            // Reached for an empty list or for an element type with no case above.
            return null;
        }

        /// <summary>
        /// ドット(.)区切りの名前から子階層のオブジェクトを取得する。
        /// </summary>
        /// <param name="target">ドット(.)区切りの名前（例：InputData.Account）</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>階層のオブジェクト</returns>
        private Object GetTargetObject(String target, Object obj)
        {
            // Holds every visited level, so the entry at j - 1 is the parent of segment j.
            ArrayList ar = new ArrayList();

            String[] strs = target.Split('.');

            ar.Add(obj);
            for (int j = 1; j < strs.Length; j++)
            {
                PropertyInfo pp = ar[j-1].GetType().GetProperty(strs[j]);

                // GetProperty by name returns null for a missing property, so a bad path ends the
                // walk with null instead of throwing.
                if (pp == null) return null;

                Object o1 = pp.GetValue(ar[j - 1],null);
                // A null along the way also returns null, which the caller cannot tell apart from
                // a missing property or a null final value.
                if (o1 == null) return null;
                ar.Add(o1);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// オブジェクトのインスタンスを生成する。
        /// </summary>
        /// <param name="typeName">型器名（フルネーム）</param>
        /// <returns>オブジェクト</returns>
        private Object InstanceObject(String typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull3_5Library"))
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else 
            {
                // System types other than the two above also arrive here. System.Int32, for
                // example, has two segments, so ConvertFullName passes it through unchanged.
                DRADEVIO.OpenAPISDK.MessagePull3_5Library.Instance ins1 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.Instance();
                return ins1.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトの要素を分解する。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクトの子配列</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj== null) return null;

            // The length test guards Substring(0, 7), which throws on a name shorter than seven
            // characters. Arrays with a System element type, such as System.String[], take the
            // cast path, which works for reference-type elements only; a System.Int32[] would
            // throw InvalidCastException.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    //Arrayの場合はObjectから配列に変更しているため、単純にキャストする。
                    return (object[])obj;
                }
            }
            // Arrays of either library's types are split by the Instance helpers, chosen the same
            // way as in InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull3_5Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePull3_5Library.Instance ins1 = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.Instance();
                return ins1.Separate(obj);
            }
        }

        /// <summary>
        /// パスを指定して、値を設定する。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">パス</param>
        /// <param name="Value">値</param>
        /// <returns>成否</returns>
        private bool SetValue(object obj,string[] str, Object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);

            PropertyInfo pp = null;

            for (int j = 1; j < str.Length; j++)
            {
                // A missing property at any level returns false. Levels passed earlier are only
                // read, never written, so a failed walk leaves the object unchanged.
                pp = ar[j - 1].GetType().GetProperty(str[j]);

                if (pp == null) return false;
                if (j + 1 == str.Length)
                {
                    // The last list entry is the same object as ar[j - 1] here, because each step
                    // adds exactly one entry. A Value whose type the property cannot take makes
                    // PropertyInfo.SetValue throw.
                    pp.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate value ends the walk with false.
                    Object o1 = pp.GetValue(ar[j - 1], null);
                    if (o1 == null) return false;

                    ar.Add(o1);
                }

            }
            return true;
        }

        /// <summary>
        /// 値を入力オブジェクトから出力オブジェクトに変換する。
        /// </summary>
        /// <param name="bTo">順方向</param>
        /// <param name="table">名前とパスを対応づけたテーブル</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
                throw new ArgumentNullException("input");

            if (output == null)
                throw new ArgumentNullException("output");

            int n1 = 0;
            int n2 = 0;

            // bTo true reads column 1 from input and writes column 0 into output; false does the
            // reverse. Example: for row {"OutMsg.Name", "InMsg.Name"} with bTo true, input's Name
            // is read and written to output's Name.
            if (bTo)
            {
                n1 = 1;
            }
            else
            {
                n2 = 1;
            }

            // table.Length counts every cell, so halving it gives the row count only for a
            // two-column table; a 3x2 table has Length 6 and gives 3 rows.
            for (int j = 0; j < (table.Length / 2); j++)
            {
                Object oA = GetTargetObject(table[j, n1], input);
                Object oB = null;
                // Rows whose destination root differs from output's short type name are skipped,
                // so one table can hold rows for several output types. The root of the source path
                // is not checked.
                if (output.GetType().Name == table[j, n2].Split('.')[0])
                {
                    // The current destination value is passed in, but AToB replaces it for any
                    // non-null source, so existing data in that subtree is not merged. A null or
                    // unreachable source makes AToB return false, and the destination keeps its
                    // value.
                    oB = GetTargetObject(table[j, n2], output);

                    if (AToB(oA, ref oB))
                    {
                        // The result of SetValue is not checked, so a row whose destination path
                        // breaks is skipped without any error.
                        SetValue(output, table[j, n2].Split('.'), oB);
                    }
                }
            }
        }


        /// <summary>
        /// オブジェクトを変換する。
        /// </summary>
        /// <param name="objA">現在のオブジェクト</param>
        /// <param name="objB">次のオブジェクト</param>
        /// <returns>成否</returns>
        public bool AToB(Object objA, ref Object objB)
        {

            if (objA != null)
            {
                // Elements convert recursively. A failed element is kept as a null slot, so
                // positions in the rebuilt array match the source.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    Object [] o1 = SeparateObject(objA);
                    foreach (Object o2 in o1)
                    {
                        Object o3 = null;
                        if (AToB(o2, ref o3))
                        {
                            ar.Add(o3);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The result's element type comes from the first converted non-null element.
                    // For example, ReqStartJobNS.PrintObject elements become
                    // DevReqExtStartJobNS.PrintObject instances and then a
                    // DevReqExtStartJobNS.PrintObject array.
                    objB = ToArrayObject(ar);

                    if (objB == null)
                        return false;
                    else
                        return true;
                }

                    // Whatever the caller passed in objB is discarded here; the result is a fresh
                    // counterpart instance, or for System types the source itself, set below.
                    objB = InstanceObject(objA.GetType().FullName);

                    if (objB == null)
                        return false;


                    if ((objA.GetType() == null) || (objB.GetType() == null))
                        return false;

                    // Names are compared without their namespace, so counterparts such as
                    // ReqStartJobNS.PrintObject and DevReqExtStartJobNS.PrintObject match. If the
                    // names differ, the new instance is returned as created, with true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // Types under System. are not copied property by property. The source
                            // reference itself becomes the result, so strings and
                            // NetworkCredential objects end up shared between input and output.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }
                        // Each public property of the source is matched by name on the target;
                        // source properties with no same-named target property are skipped.
                        PropertyInfo[] pieces = objA.GetType().GetProperties();

                        foreach (PropertyInfo p1 in pieces)
                        {
                            PropertyInfo p2 = objB.GetType().GetProperty(p1.Name);
                            if (p2 != null)
                            {
                                // The target's current value only fills the ref slot, because the
                                // recursive call overwrites it. A null source property returns
                                // false and leaves the target property as created.
                                Object o1 = p2.GetValue(objB, null);
                                if (AToB(p1.GetValue(objA, null), ref o1))
                                {
                                    // Reached only when the nested conversion succeeded. Every
                                    // same-named target property reached here must be writable, or
                                    // PropertyInfo.SetValue throws.
                                    p2.SetValue(objB, o1, null);
                                }
                            }
                        }
                    }
                
                // True is returned even when some nested properties failed to convert, as long as
                // the top-level instance exists.
                return true;
            }
            return false;
        }
        #endregion
    }
}
