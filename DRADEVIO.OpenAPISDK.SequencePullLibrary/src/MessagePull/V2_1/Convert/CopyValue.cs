/*
 * Converts message objects between two parallel type families, one under the MessagePull2_1Library
 * namespace and one under SequencePullLibrary, using reflection. CopyTo walks a table of paired
 * dot-separated property paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB and writes the result into the output with SetValue. AToB builds the
 * counterpart of each value through InstanceObject, whose target type name comes from
 * ConvertFullName: it swaps the library segment and, through the pair list filled in the
 * constructor, the message namespace segment. Arrays are split into elements by SeparateObject,
 * converted one element at a time and rebuilt into a typed array by ToArrayObject. Only the
 * constructor writes the pair list; every other method only reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Reflection;
using MessagePull2_1Convert = DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using SequencePullConvert  = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    /// <summary>
    /// Besides the two constants, the only state is m_NameSpaceKeyList, which the constructor fills
    /// and nothing else changes, so one instance can serve any number of CopyTo or AToB calls.
    /// </summary>
    internal class CopyValue
    {
        // NameSpace名称を定義。
        const string MESSAGE_HEADER = "MessagePull2_1Library"; 
        /// <summary>
        /// Together with MESSAGE_HEADER, this is compared exactly against the third dot-separated
        /// segment of a full type name in ConvertFullName, for example the "MessagePull2_1Library"
        /// in "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF...".
        /// </summary>
        const string SEQUENCE_HEADER = "SequencePullLibrary"; 

        // NameSpaceに含まれないメソッドについて個々にNameSpace名を定義するためのテーブル
        ArrayList m_NameSpaceKeyList = new ArrayList();

        // コンストラクタ 初期化時にm_NameSpaceKeyListにテーブルを定義
        public CopyValue()
        {
            // アプリからデバイスへのリクエストのNameSpace定義
            AddAppReqNameSpaceKey("UserLogout");
            // Each call adds two pairs. For example, Confirm gives ReqConfirmNS/AppReqExtConfirmNS
            // and ResConfirmNS/AppResExtConfirmNS. Pairs stay in insertion order, and
            // ConvertFullName uses the first pair that matches.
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
            // A name registered again produces pairs identical to the earlier ones. The earlier
            // pairs already match, so ConvertFullName never reaches these copies.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");
            // デバイスからアプリへのリクエストのNameSpace定義
            AddDevReqNameSpaceKey("Authenticate");
            // The Req/Res naming matches the application list, but the other side uses
            // DevReqExt/DevResExt. For example, GetControlData pairs ReqGetControlDataNS with
            // DevReqExtGetControlDataNS.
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
            // GetAccountMap is also in the application list above. Because those pairs were added
            // first, ReqGetAccountMapNS and ResGetAccountMapNS convert to the AppReqExt/AppResExt
            // names. DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS still convert back to
            // the Req/Res names through these later pairs.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");
            // デバイスからアプリへの通知のNameSpace定義
            AddDevRptNameSpaceKey("Disconnect");
            // Notifications add a single pair each, with no response pair. For example, JobStatus
            // pairs RptJobStatusNS with DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // NameSpaceのペアで定義されていないものを個別に入れる。
            m_NameSpaceKeyList.Add(new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ));
        }

        /// <summary>
        /// オブジェクトの名前空間名の末尾のセパレータの位置までを
        /// MessagePull2_1Library/SequencePullLibraryのように置き換えて返す。
        /// </summary>
        private string ConvertFullName(string s)
        {
            // 引数(オブジェクトのフルネーム)を"."を境界に分解する
            string[] split = s.Split( '.' );
            
            // MessagePull2_1/SequencePullを入れ替える。
            // 末尾にクラス名が1つでも入っていれば、4つ以上になる。
            // 備考：文字列の長さ等でまとめて判定を行ってもいい。
            // 　　　ただし4つ以上あれば、必ず名前空間が入っていると考えている
            if (split.Length > 3) 
            {
                // 3つめはMessagePull2_1(or SequencePull)となっているはず。
                if (split[2].Equals(MESSAGE_HEADER))
                {
                    // MessagePull2_1だったらSequencePullに置き換える
                    split[2] = SEQUENCE_HEADER;
                }
                else if (split[2].Equals(SEQUENCE_HEADER))
                {
                    // SequencePullだったらMessagePull2_1に戻す
                    split[2] = MESSAGE_HEADER;
                }
            }
            // 6つ以上の場合はNameSpaceも付与されている
            if (split.Length > 5)
            {
                // 分解した名前空間名をKeyをキーに比較する
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    // Either side of a pair can match, so the one table converts in both
                    // directions. For example, "DevReqExtStartJobNS" equals Key2 of the StartJob
                    // pair and becomes "ReqStartJobNS", and "ReqStartJobNS" equals Key1 and
                    // becomes "DevReqExtStartJobNS".
                    if (pair.Key1.Equals(split[4]))
                    {
                        // 一致したら、Requestにあたる部分を置き換えて抜ける
                        split[4] = pair.Key2;
                        // Stopping at the first hit means the earliest registered pair decides the
                        // result when a segment occurs in more than one pair.
                        break;
                    }
                    else if (pair.Key2.Equals(split[4]))
                    {
                        // もう1つのRequestにあたる部分を置き換えて抜ける
                        split[4] = pair.Key1;
                        // A segment found in no pair, such as "Common" or "StatusInfoNS", falls
                        // out of the loop unchanged.
                        break;
                    }
                }
            }
            // "."で区切りで結合させて、返却。
            StringBuilder ret = new StringBuilder();
            // Example:
            // "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtStartJobNS.PrintObject" has
            // six segments. Segment 2 becomes SequencePullLibrary and segment 4 becomes
            // ReqStartJobNS, giving
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject". In
            // "...IF.Common.ControlNS.Selection" only the library segment changes, because segment
            // 4 is "Common".
            for (int i = 0; i < split.Length; i++)
            {
                if (i != 0) ret.Append( "." );
                ret.Append( split[i] );
            }
            
            // A name with three or fewer segments, such as "System.String" or
            // "System.Net.NetworkCredential", comes back unchanged after the rejoin.
            return ret.ToString();
        }

        /// <summary>
        /// m_NameSpaceKeyList配列に要求用/応答用のNameSpace名を配列に定義
        /// </summary>
        /// <param name="name">アプリからデバイスへのリクエスト名、Nameだけで定義する</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// m_NameSpaceKeyList配列に要求用/応答用のNameSpace名を配列に定義
        /// </summary>
        /// <param name="name">デバイスからアプリへのリクエスト名、Nameだけで定義する</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// m_NameSpaceKeyList配列に要求用/応答用のNameSpace名を配列に定義
        /// </summary>
        /// <param name="name">デバイスからアプリへの通知の名前、Nameだけで定義する</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }


        /// <summary>
        /// ArrayListを配列型に転換する
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list of only nulls, or a first
            // non-null element whose type has no case below. AToB treats each of these as a failed
            // array copy.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                Object obj = null;

                // The first non-null element decides the element type of the result. Leading
                // nulls, which are placeholders for elements AToB could not convert, are skipped
                // for this choice but still kept at their index.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }

                }

                // Reached only when every element is null, since a non-empty list with one
                // non-null element always sets obj.
                if (obj == null)
                {
                    return null;
                }

                // Types are matched by full name, so each class is listed once per library family.
                // Each case allocates an array of ar.Count, leaves null entries null and casts the
                // rest. An element whose type differs from the first non-null one therefore throws
                // InvalidCastException.
                switch (obj.GetType().FullName)
                {
                    // AToB hands strings through as the same instance, so this one case serves
                    // string arrays in both directions.
                    case "System.String":
                        String[] string_oa = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            string_oa[i] = (string) ar[i];
                        }
                        return string_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ControlNS.Selection":
                        MessagePull2_1Convert.IF.Common.ControlNS.Selection[] CommonControlNS_Selection_oa = new MessagePull2_1Convert.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonControlNS_Selection_oa[i] = (MessagePull2_1Convert.IF.Common.ControlNS.Selection) ar[i];
                        }
                        return CommonControlNS_Selection_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.LinkButtonNS.LinkButton":
                        MessagePull2_1Convert.IF.Common.LinkButtonNS.LinkButton[] CommonLinkButtonNS_LinkButton_oa = new MessagePull2_1Convert.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonLinkButtonNS_LinkButton_oa[i] = (MessagePull2_1Convert.IF.Common.LinkButtonNS.LinkButton) ar[i];
                        }
                        return CommonLinkButtonNS_LinkButton_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.SelectionDataNS.Selection":
                        MessagePull2_1Convert.IF.Common.SelectionDataNS.Selection[] CommonSelectionDataNS_Selection_oa = new MessagePull2_1Convert.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonSelectionDataNS_Selection_oa[i] = (MessagePull2_1Convert.IF.Common.SelectionDataNS.Selection) ar[i];
                        }
                        return CommonSelectionDataNS_Selection_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ValueListListNS.ValueList":
                        MessagePull2_1Convert.IF.Common.ValueListListNS.ValueList[] CommonValueListListNS_ValueList_oa = new MessagePull2_1Convert.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonValueListListNS_ValueList_oa[i] = (MessagePull2_1Convert.IF.Common.ValueListListNS.ValueList) ar[i];
                        }
                        return CommonValueListListNS_ValueList_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        SequencePullConvert.IF.Common.ControlNS.Selection[] SCommonControlNS_Selection_oa = new SequencePullConvert.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonControlNS_Selection_oa[i] = (SequencePullConvert.IF.Common.ControlNS.Selection) ar[i];
                        }
                        return SCommonControlNS_Selection_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequencePullConvert.IF.Common.LinkButtonNS.LinkButton[] SCommonLinkButtonNS_LinkButton_oa = new SequencePullConvert.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonLinkButtonNS_LinkButton_oa[i] = (SequencePullConvert.IF.Common.LinkButtonNS.LinkButton) ar[i];
                        }
                        return SCommonLinkButtonNS_LinkButton_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        SequencePullConvert.IF.Common.SelectionDataNS.Selection[] SCommonSelectionDataNS_Selection_oa = new SequencePullConvert.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonSelectionDataNS_Selection_oa[i] = (SequencePullConvert.IF.Common.SelectionDataNS.Selection) ar[i];
                        }
                        return SCommonSelectionDataNS_Selection_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequencePullConvert.IF.StatusInfoNS.StatusErrorInfo[] SStatusInfoNS_StatusErrorInfo_oa = new SequencePullConvert.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SStatusInfoNS_StatusErrorInfo_oa[i] = (SequencePullConvert.IF.StatusInfoNS.StatusErrorInfo) ar[i];
                        }
                        return SStatusInfoNS_StatusErrorInfo_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        SequencePullConvert.IF.Common.ValueListListNS.ValueList[] SCommonValueListListNS_ValueList_oa = new SequencePullConvert.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonValueListListNS_ValueList_oa[i] = (SequencePullConvert.IF.Common.ValueListListNS.ValueList) ar[i];
                        }
                        return SCommonValueListListNS_ValueList_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        SequencePullConvert.IF.Common.ControlNS.Control[] SCommonControlNS_Control_oa = new SequencePullConvert.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonControlNS_Control_oa[i] = (SequencePullConvert.IF.Common.ControlNS.Control) ar[i];
                        }
                        return SCommonControlNS_Control_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ControlNS.Control":
                        MessagePull2_1Convert.IF.Common.ControlNS.Control[] CommonControlNS_Control_oa = new MessagePull2_1Convert.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonControlNS_Control_oa[i] = (MessagePull2_1Convert.IF.Common.ControlNS.Control) ar[i];
                        }
                        return CommonControlNS_Control_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessagePull2_1Convert.IF.StatusInfoNS.StatusErrorInfo[] StatusInfoNS_StatusErrorInfo_oa = new MessagePull2_1Convert.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            StatusInfoNS_StatusErrorInfo_oa[i] = (MessagePull2_1Convert.IF.StatusInfoNS.StatusErrorInfo) ar[i];
                        }
                        return StatusInfoNS_StatusErrorInfo_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequencePullConvert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SAuthenticationDeviceNS_AuthenticationDevice_oa = new SequencePullConvert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SAuthenticationDeviceNS_AuthenticationDevice_oa[i] = (SequencePullConvert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[i];
                        }
                        return SAuthenticationDeviceNS_AuthenticationDevice_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessagePull2_1Convert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceNS_AuthenticationDevice_oa = new MessagePull2_1Convert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationDeviceNS_AuthenticationDevice_oa[i] = (MessagePull2_1Convert.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[i];
                        }
                        return AuthenticationDeviceNS_AuthenticationDevice_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequencePullConvert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SAuthenticationInformationNS_AuthenticationServerInformation_oa = new SequencePullConvert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SAuthenticationInformationNS_AuthenticationServerInformation_oa[i] = (SequencePullConvert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[i];
                        }
                        return SAuthenticationInformationNS_AuthenticationServerInformation_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessagePull2_1Convert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationInformationNS_AuthenticationServerInformation_oa = new MessagePull2_1Convert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationInformationNS_AuthenticationServerInformation_oa[i] = (MessagePull2_1Convert.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[i];
                        }
                        return AuthenticationInformationNS_AuthenticationServerInformation_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequencePullConvert.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SPrintFunctionInformationNS_InterpreterInfo_oa = new SequencePullConvert.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrintFunctionInformationNS_InterpreterInfo_oa[i] = (SequencePullConvert.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[i];
                        }
                        return SPrintFunctionInformationNS_InterpreterInfo_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] PrintFunctionInformationNS_InterpreterInfo_oa = new MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNS_InterpreterInfo_oa[i] = (MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[i];
                        }
                        return PrintFunctionInformationNS_InterpreterInfo_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequencePullConvert.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SPrintFunctionInformationNS_RawPortInfo_oa = new SequencePullConvert.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrintFunctionInformationNS_RawPortInfo_oa[i] = (SequencePullConvert.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[i];
                        }
                        return SPrintFunctionInformationNS_RawPortInfo_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.RawPortInfo[] PrintFunctionInformationNS_RawPortInfo_oa = new MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNS_RawPortInfo_oa[i] = (MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[i];
                        }
                        return PrintFunctionInformationNS_RawPortInfo_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequencePullConvert.IF.Common.PrintFunctionInformationNS.Queue[] SPrintFunctionInformationNS_Queue_oa = new SequencePullConvert.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrintFunctionInformationNS_Queue_oa[i] = (SequencePullConvert.IF.Common.PrintFunctionInformationNS.Queue) ar[i];
                        }
                        return SPrintFunctionInformationNS_Queue_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Queue[] PrintFunctionInformationNS_Queue_oa = new MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNS_Queue_oa[i] = (MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Queue) ar[i];
                        }
                        return PrintFunctionInformationNS_Queue_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequencePullConvert.IF.Common.PrintFunctionInformationNS.PrinterUri[] SPrintFunctionInformationNS_PrinterUri_oa = new SequencePullConvert.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrintFunctionInformationNS_PrinterUri_oa[i] = (SequencePullConvert.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[i];
                        }
                        return SPrintFunctionInformationNS_PrinterUri_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrintFunctionInformationNS_PrinterUri_oa = new MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNS_PrinterUri_oa[i] = (MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[i];
                        }
                        return PrintFunctionInformationNS_PrinterUri_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequencePullConvert.IF.Common.PrintFunctionInformationNS.Operation[] SPrintFunctionInformationNS_Operation_oa = new SequencePullConvert.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrintFunctionInformationNS_Operation_oa[i] = (SequencePullConvert.IF.Common.PrintFunctionInformationNS.Operation) ar[i];
                        }
                        return SPrintFunctionInformationNS_Operation_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Operation[] PrintFunctionInformationNS_Operation_oa = new MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNS_Operation_oa[i] = (MessagePull2_1Convert.IF.Common.PrintFunctionInformationNS.Operation) ar[i];
                        }
                        return PrintFunctionInformationNS_Operation_oa;

                    // Print objects sit in message-specific namespaces. Each appears under its
                    // DevReqExt/DevResExt name for MessagePull2_1Library and its Req/Res name for
                    // SequencePullLibrary, matching the names ConvertFullName produces.
                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        MessagePull2_1Convert.IF.DevReqExtDeleteObjectNS.PrintObject[] DevReqExtDeleteObjectNS_PrintObject_oa = new MessagePull2_1Convert.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DevReqExtDeleteObjectNS_PrintObject_oa[i] = (MessagePull2_1Convert.IF.DevReqExtDeleteObjectNS.PrintObject) ar[i];
                        }
                        return DevReqExtDeleteObjectNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        SequencePullConvert.IF.ReqDeleteObjectNS.PrintObject[] SReqDeleteObjectNS_PrintObject_oa = new SequencePullConvert.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SReqDeleteObjectNS_PrintObject_oa[i] = (SequencePullConvert.IF.ReqDeleteObjectNS.PrintObject) ar[i];
                        }
                        return SReqDeleteObjectNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtStartJobNS.PrintObject":
                        MessagePull2_1Convert.IF.DevReqExtStartJobNS.PrintObject[] DevReqExtStartJobNS_PrintObject_oa = new MessagePull2_1Convert.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DevReqExtStartJobNS_PrintObject_oa[i] = (MessagePull2_1Convert.IF.DevReqExtStartJobNS.PrintObject) ar[i];
                        }
                        return DevReqExtStartJobNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        SequencePullConvert.IF.ReqStartJobNS.PrintObject[] SReqStartJobNS_PrintObject_oa = new SequencePullConvert.IF.ReqStartJobNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SReqStartJobNS_PrintObject_oa[i] = (SequencePullConvert.IF.ReqStartJobNS.PrintObject) ar[i];
                        }
                        return SReqStartJobNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS.PrintObject":
                        MessagePull2_1Convert.IF.DevResExtGetDataNS.PrintObject[] DevResExtGetDataNS_PrintObject_oa = new MessagePull2_1Convert.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DevResExtGetDataNS_PrintObject_oa[i] = (MessagePull2_1Convert.IF.DevResExtGetDataNS.PrintObject) ar[i];
                        }
                        return DevResExtGetDataNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        SequencePullConvert.IF.ResGetDataNS.PrintObject[] SResGetDataNS_PrintObject_oa = new SequencePullConvert.IF.ResGetDataNS.PrintObject[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SResGetDataNS_PrintObject_oa[i] = (SequencePullConvert.IF.ResGetDataNS.PrintObject) ar[i];
                        }
                        return SResGetDataNS_PrintObject_oa;

                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.DirectoryNS.Directory":
                        MessagePull2_1Convert.IF.Common.DirectoryNS.Directory[] DirectoryNS_Directory_oa = new MessagePull2_1Convert.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DirectoryNS_Directory_oa[i] = (MessagePull2_1Convert.IF.Common.DirectoryNS.Directory) ar[i];
                        }
                        return DirectoryNS_Directory_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        SequencePullConvert.IF.Common.DirectoryNS.Directory[] SDirectoryNS_Directory_oa = new SequencePullConvert.IF.Common.DirectoryNS.Directory[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SDirectoryNS_Directory_oa[i] = (SequencePullConvert.IF.Common.DirectoryNS.Directory) ar[i];
                        }
                        return SDirectoryNS_Directory_oa;

                    // MessageButton follows the same pairing as PrintObject: DevResExtGetDataNS on
                    // one side and ResGetDataNS on the other.
                    case "DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS.MessageButton":
                        MessagePull2_1Convert.IF.DevResExtGetDataNS.MessageButton[] DevResExtGetDataNS_MessageButton_oa = new MessagePull2_1Convert.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DevResExtGetDataNS_MessageButton_oa[i] = (MessagePull2_1Convert.IF.DevResExtGetDataNS.MessageButton) ar[i];
                        }
                        return DevResExtGetDataNS_MessageButton_oa;

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        SequencePullConvert.IF.ResGetDataNS.MessageButton[] SResGetDataNS_MessageButton_oa = new SequencePullConvert.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SResGetDataNS_MessageButton_oa[i] = (SequencePullConvert.IF.ResGetDataNS.MessageButton ) ar[i];
                        }
                        return SResGetDataNS_MessageButton_oa;
                }
            }

            // Reached for an empty list and for any element type not listed above. An array of a
            // new type converts only after a case for it is added here.
            return null;
        }

        /// <summary>
        /// ドットで区切った文字列によって、オブジェクトを作成する。
        /// objを起点に、targetの指す経路のオブジェクトを探索する。
        /// targetが指す経路にオブジェクトが存在しない場合は、nullを返す。
        /// targetの経路にオブジェクトの候補があるが、実際には存在しない場合にはnullを返す。
        /// </summary>
        /// <param name="target">検査する経路</param>
        /// <param name="obj">経路を検査するオブジェクトの起点</param>
        /// <returns>経路にオブジェクトが存在しない、もしくはnull、チェック対象の
        ///          オブジェクトが存在した場合はそのオブジェクトを返却</returns>
        private object GetTargetObject(String target, Object obj)
        {
            // al holds every object along the path, so al[i - 1] is always the parent whose
            // property is named by Property[i].
            ArrayList al = new ArrayList();
            // Example: for "T.A.B", segment "T" is skipped, obj.A is read, then obj.A.B, and that
            // last value is returned. A path with a single segment returns obj itself.
            String[] Property = target.Split('.');
            al.Add(obj);
            // Property[0]は先頭位置のディレクトリ名。引数で処理されているインスタンス objを指している
            // なので、Property[1]からオブジェクトを取り出せるかを試験していく
            for (int i = 1; i < Property.Length; i++ )
            {
                // GetProperty(string) finds only public properties. A misspelled segment, or a
                // name that refers to a field, yields null here instead of throwing.
                PropertyInfo pi = al[i - 1].GetType().GetProperty(Property[i]);
                if (pi == null)
                {
                    return null;
                }
                Object getobj = pi.GetValue(al[i - 1], null);
                // A null anywhere along the path ends the walk, so the caller cannot tell an unset
                // value from a missing property.
                if (getobj == null)
                {
                    return null;
                }
                al.Add(getobj);
            }

            // The last element added is the value at the end of the path. When no segment followed
            // the first, it is obj.
            return al[al.Count-1];
        }

        /// <summary>
        /// 指定された文字列にしたがって、オブジェクトを作成する。
        /// </summary>
        /// <param name="typeName">オブジェクト名</param>
        /// <returns>要求，応答オブジェクト</returns>
        private Object InstanceObject(string typeName)
        {
            // source側がMessagePull2_1Libraryの要素の場合、ターゲット側は
            // SequencePullLibraryの要素になる。
            if (typeName == "System.String")
            {
                // Any string works here, because AToB only compares short type names and then
                // assigns the source string itself to the destination.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // The full name starts with "System.", so once this new object's short name
                // matches, AToB passes on the source credential instance rather than this one.
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_1Library") >= 0)
            {
                // A MessagePull2_1Library type is renamed to its SequencePullLibrary counterpart
                // and created by the unqualified Instance class.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            // Every other name, including SequencePullLibrary types, goes to
            // MessagePull2_1Library's Instance after ConvertFullName swaps the library segment
            // back.
            MessagePull2_1Convert.Instance inst = new MessagePull2_1Convert.Instance();
            return inst.Create(ConvertFullName(typeName));
        }
        
        /// <summary>
        /// 指定された配列型オブジェクトを型ごとのオブジェクトの配列に分割する。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>分割したオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // A null argument returns null, and AToB only calls this with a non-null array.
            if (obj == null)
            {
                // 引数に何も入っていない
                return null;
            }
            else if (obj.GetType().FullName.Length > 7)
            {
                // The length check keeps Substring from throwing on full names shorter than seven
                // characters. Arrays of System reference types such as string[] become object[]
                // through array covariance.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // System型の配列
                    return (object[])obj;
                }
            }

            // Array types are matched by substring search. The full name of an array of a library
            // type still contains the library namespace before the "[]" suffix, so it is handed to
            // that library's Instance to split.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_1Library") >= 0)
            {
                // MessagePull2_1Libraryの型ならConvert用クラスからSeparateメソッドを呼び出す
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                MessagePull2_1Convert.Instance ins = new MessagePull2_1Convert.Instance();
                // Everything not recognised as a MessagePull2_1Library type, including
                // SequencePullLibrary arrays, is split by MessagePull2_1Library's Instance.
                return ins.Separate(obj);
            }
        }
    
        /// <summary>
        /// 与えられた文字列の経路に従ってプロパティをたどり、対象オブジェクトに値を設定する。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        private Boolean SetValue(Object obj, String[] str, Object Value)
        {
            // al grows by one object per intermediate segment. At the final segment, al[al.Count -
            // 1] is therefore the same parent as al[i - 1].
            ArrayList al = new ArrayList();
            al.Add(obj);
            PropertyInfo pi = null;
            // The loop starts at 1 because str[0] is the type name CopyTo already compared with
            // the output. A one-segment path assigns nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                pi = al[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // A segment that names no public property stops the walk. Values assigned by
                    // earlier rows stay in place.
                    return false;
                }
                // Example: for "T.A.B", i = 1 reads obj.A into al, and i = 2 is the last segment,
                // so it assigns Value to obj.A.B.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    object obj2 = pi.GetValue(al[i - 1], null);
                    // Intermediate objects are never created here. A destination path through a
                    // null property returns false and leaves the output unchanged for that row.
                    if (obj2 == null)
                    {
                        return false;
                    }
                    al.Add(obj2);
                    
                }

            }
            return true;
        }

        /// <summary>
        /// 指定された配列に設定された情報を設定する。
        /// </summary>
        /// <param name="bTo">trueならtableの2列目から1列目へ、falseなら1列目から2列目へコピーする</param>
        /// <param name="table">配列情報</param>
        /// <param name="input">設定する情報の配列</param>
        /// <param name="output">設定される情報を格納する配列</param>
        public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
        {
            // Both arguments are checked before any row is processed, so a null argument throws
            // ArgumentNullException with nothing copied.
            if (input == null)
            {
                // 引数に何も入っていない
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                // 引数に何も入っていない
                throw new ArgumentNullException("output");
            }
            // iA is the table column read from input and iB the column written to output. With bTo
            // true, column 1 is read and column 0 written; with bTo false, the reverse.
            int iA = 0, iB = 0;
            if (bTo == true)
            {
                // ISequenceMessageConvert.ApplicationRequestToRequestの時
                iA = 1;

            }
            else
            {
                // ISequenceMessageConvert.RequestToApplicationRequestの時
                iB = 1;
            }

            // table.Length counts every cell of the n-by-2 array, so halving it gives the row
            // count. A table of 5 rows has Length 10 and the loop runs for i = 0 to 4.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // A source path that is missing or ends in null gives null here. AToB rejects
                // null, so that row changes nothing in the output.
                Object objA = GetTargetObject(table[i, iA], input);
                Object objB = null;

                // Only the output's short type name is compared with the first segment of the
                // destination path. One table can therefore hold rows for several output types,
                // and rows for other types are skipped.
                if (output.GetType().Name == table[i, iB].Split('.')[0])
                {
                    // 出力オブジェクトの型名が経路の先頭と一致したらセットを行う
                    objB = GetTargetObject(table[i, iB], output);
                    // AToB replaces objB with a newly built counterpart whenever objA is non-null.
                    // The value just read from the output matters only when AToB returns false.
                    if (AToB(objA, ref objB) == true)
                    {
                        // The converted value reaches the output only if every intermediate object
                        // on the destination path already exists. Otherwise SetValue returns false
                        // and the row has no effect.
                        SetValue(output, table[i, iB].Split('.'), objB);
                    }
                }
           }
        }

        /// <summary>
        /// パラメータAをパラメータBへコピーを行う。
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public Boolean AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as passed. Callers rely on this to keep
            // the destination value they already hold.
            if (objA != null)
            {
                if (objA.GetType().IsArray == true)
                {
                    ArrayList arr = new ArrayList();
                    // SeparateObject yields the elements as object[], taken from either a System
                    // array or one of the library families.
                    object[] objAList = SeparateObject(objA);

                    // 配列の要素ごとにコピー先のオブジェクトを作成し、
                    // ArrayListに格納してから配列型に変換する。
                    foreach (object head in objAList)
                    {
                        // Each element starts from null, because for any non-null input AToB
                        // builds its own destination object.
                        Object objC = null;
                        if (AToB(head, ref objC) == true)
                        {
                            arr.Add(objC);
                        }
                        else
                        {
                            // A failed element keeps its slot as null, so indexes in the rebuilt
                            // array line up with the source array.
                            arr.Add(null);
                        }

                    }
                    // A typed array comes back only if some converted element is non-null and its
                    // type has a case in ToArrayObject. Otherwise the whole array copy reports
                    // failure.
                    objB = ToArrayObject(arr);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // objAが示す型のオブジェクトのインスタンスを作成し、
                    // objBに代入する
                    objB = InstanceObject(objA.GetType().FullName);
                    // The counterpart is created from the source's full type name. A
                    // MessagePull2_1Library object yields a SequencePullLibrary object and the
                    // reverse. A null result ends the copy with false.
                    if (objB == null)
                    {
                        return false;
                    }
                    // Short names are compared because the two families share class names but
                    // differ in namespace. For example, ...DevReqExtStartJobNS.PrintObject and
                    // ...ReqStartJobNS.PrintObject are both named PrintObject.
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // 名称のみで型の一致をチェックする
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // 「System.」で始まる型はobjAをそのままobjBに代入する
                            if (objA.GetType().FullName.Length > 7)
                            {
                                // System types such as String and NetworkCredential are not copied
                                // member by member. The destination receives the source instance
                                // itself.
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }
                            // If there is a same property in type, copy the value.
                            System.Reflection.PropertyInfo[] pi = objA.GetType().GetProperties();
                            // Properties are paired by name only. Each pair is converted
                            // recursively, so nested objects and arrays pass through this same
                            // method before they are assigned.
                            foreach (System.Reflection.PropertyInfo pA in pi)
                            {
                                System.Reflection.PropertyInfo pB = objB.GetType().GetProperty(pA.Name);
                                if (pB != null)
                                {
                                    // The destination's current value is passed in, but any
                                    // non-null source value replaces it with a newly built object.
                                    object newObjB = pB.GetValue(objB, null);

                                    // 再帰的に値をコピーする。
                                    if (AToB(pA.GetValue(objA, null), ref newObjB) == true)
                                    {
                                        // A property whose source value is null, or whose
                                        // conversion fails, keeps the value the new destination
                                        // object was created with.
                                        pB.SetValue(objB, newObjB, null);
                                    }

                                }
                            }
                        }
                        // Also returned when the short names differ. objB is then the newly
                        // created counterpart with no properties copied into it.
                        return true;
                    }
                    return false;
                }
            }
            // Only a null source reaches this line.
            return false;
        }
    }

}
