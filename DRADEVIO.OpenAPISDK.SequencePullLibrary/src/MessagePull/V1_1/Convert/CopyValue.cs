/*
 * Copies values by reflection between two parallel families of object types: those under the
 * MessagePull1_1Library namespaces and those under the SequencePullLibrary namespaces. CopyTo
 * walks a two-column table of dotted property paths. For each row it reads the source value with
 * GetTargetObject, converts it with AToB, and writes it with SetValue. AToB recurses through
 * properties and arrays and gets each counterpart object from InstanceObject, which first maps the
 * type name to the other family with ConvertFullName. Arrays are split with SeparateObject and
 * rebuilt with ToArrayObject. The two header fields, fixed at construction, decide which namespace
 * prefixes the name mapping swaps.
 */
using System;
using System.Net;
using AUTHEN = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS;
using AUTHEN_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationInformationNS;
using CONTROL = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS;
using CONTROL_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS;
using DEVICE = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS;
using DEVICE_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationDeviceNS;
using DIRECTORY = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS;
using DIRECTORY_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DirectoryNS;
using LINK = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS;
using LINK_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.LinkButtonNS;
using OBJ = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using OBJ_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS;
using PRINT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using PRINT_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS;
using PRINT_PRN = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using PRINT_PRN_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS;
using SELECT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS;
using SELECT_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SelectionDataNS;
using SELECTION = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS;
using SELECTION_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS;
using STATUS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using STATUS_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
using SYSTEM = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS;
using SYSTEM_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS;
using VALUE = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using VALUE_MSG = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary> 値コピークラス</summary>
    internal class CopyValue
    {
        /// <summary>
        /// Message-side namespace prefix; every rule in ConvertFullName is built by appending a
        /// sub-namespace name to this value or to strSdkIFHeader.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// SDK-side namespace prefix, the counterpart of strMessageHeader in every rule.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// The default mapping works on the IF namespaces of both libraries.
        /// </summary>
        public CopyValue()
        {
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.";
        }
        /// <summary>
        /// Chained to the parameterless constructor, so both headers start as the IF prefixes and
        /// are only overwritten when bDefineItems is true; with false this behaves the same as new
        /// CopyValue().
        /// </summary>
        public CopyValue(bool bDefineItems) : this()
        {
            if (bDefineItems)
            {
                // With the Define prefixes, ConvertFullName only rewrites names under the Define
                // namespaces; names under IF no longer match any rule and pass through unchanged.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessagePull1_1Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequencePullLibrary.Define.";
            }
        }
        /// <summary>フルパス名ストリング編集処理</summary>
        /// <param name="s">入力文字列</param>
        /// <returns>編集後文字列</returns>
        private string ConvertFullName(string s)
        {
            // Each block below tests one pair of sub-namespace names. If the message-side name
            // occurs in s, it is replaced by the SDK-side name; else if the SDK-side name occurs,
            // the reverse; else the next pair is tried. The first matching pair decides the
            // result, and s must not be null because IndexOf is called on it directly. Example
            // with the default prefixes:
            // "...MessagePull1_1Library.IF.DevReqExtStartJobNS.PrintObject" matches the StartJob
            // pair and becomes "...SequencePullLibrary.IF.ReqStartJobNS.PrintObject".
            if (0 > s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqConfirmNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    // SDK-to-message direction: only the matched sub-namespace and its prefix are
                    // rewritten, and the rest of s, such as the trailing type name, is kept.
                    return s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                // Message-to-SDK direction; because the message name is tested first, a string
                // containing both names of a pair is converted toward the SDK side.
                return s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "AppResExtConfirmNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResConfirmNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS");
            }

            // On the SDK side this name has no Req or Res word, so any SDK name with DeviceInfoNS
            // directly after the prefix maps to AppResExtGetDeviceInfoNS.
            if (0 > s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }

            // Authenticate request rule: the message name carries DevReqExt where the SDK name has
            // Req.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS");
            }

            // Response counterpart of the Authenticate rule above; the Req and Res names differ
            // inside the matched text, so neither rule matches the other's names.
            if (0 > s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResAuthenticateNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS");
            }
            
            // Request and response names get separate rules because each pairs a different message
            // name with a different SDK name.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResGetControlDataNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS");
            }
            
            // Application-configuration request names; the message name again adds DevReqExt where
            // the SDK name has Req.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS");
            }
            
            // "IF.ReqGetDataNS" does not occur inside "IF.ReqGetControlDataNS", nor does the
            // message GetData name occur inside the message GetControlData name, so the GetData
            // and GetControlData rules never shadow each other.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtGetDataNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqGetDataNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS");
            }

            // Response-side GetData names correspond to the PRINT_PRN aliases, whose PrintObject
            // arrays ToArrayObject rebuilds.
            if (0 > s.IndexOf(strMessageHeader + "DevResExtGetDataNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResGetDataNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqGetScreenNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtGetScreenNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResGetScreenNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS");
            }

            // StartJob request names correspond to the PRINT aliases used for PrintObject arrays
            // in ToArrayObject.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtStartJobNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqStartJobNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqStartJobNS", strMessageHeader + "DevReqExtStartJobNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtStartJobNS", strSdkIFHeader + "ReqStartJobNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtStartJobNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResStartJobNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResStartJobNS", strMessageHeader + "DevResExtStartJobNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtStartJobNS", strSdkIFHeader + "ResStartJobNS");
            }

            // Disconnect report rule; report names use Rpt on the SDK side and DevRptExt on the
            // message side.
            if (0 > s.IndexOf(strMessageHeader + "DevRptExtDisconnectNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "RptDisconnectNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "RptDisconnectNS", strMessageHeader + "DevRptExtDisconnectNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevRptExtDisconnectNS", strSdkIFHeader + "RptDisconnectNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevReqExtSetPrintLimitationNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqSetPrintLimitationNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqSetPrintLimitationNS", strMessageHeader + "DevReqExtSetPrintLimitationNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtSetPrintLimitationNS", strSdkIFHeader + "ReqSetPrintLimitationNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtSetPrintLimitationNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResSetPrintLimitationNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResSetPrintLimitationNS", strMessageHeader + "DevResExtSetPrintLimitationNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtSetPrintLimitationNS", strSdkIFHeader + "ResSetPrintLimitationNS");
            }

            // The DeleteObject request pair corresponds to the OBJ aliases used for PrintObject
            // arrays in ToArrayObject.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtDeleteObjectNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqDeleteObjectNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqDeleteObjectNS", strMessageHeader + "DevReqExtDeleteObjectNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtDeleteObjectNS", strSdkIFHeader + "ReqDeleteObjectNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtDeleteObjectNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResDeleteObjectNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResDeleteObjectNS", strMessageHeader + "DevResExtDeleteObjectNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtDeleteObjectNS", strSdkIFHeader + "ResDeleteObjectNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "RptJobStatusNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS");
            }

            // Both sides use the same sub-namespace name here, so this rule only swaps the library
            // prefix.
            if (0 > s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }

            // The Common rule below would also match this name, since it starts with Common, and
            // would give the same result because both rules only swap the prefix.
            if (0 > s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            
            // Matches every name whose sub-namespace starts with Common, such as the shared
            // ControlNS or DirectoryNS types. Example:
            // "...SequencePullLibrary.IF.Common.DirectoryNS.Directory" becomes
            // "...MessagePull1_1Library.IF.Common.DirectoryNS.Directory".
            if (0 > s.IndexOf(strMessageHeader + "Common"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "Common"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }

            // Same-name sub-namespace: like the Common rule, only the prefix is swapped, which
            // equals what the catch-all rule at the end would give.
            if (0 > s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }

            // Connect request and response rules map Req/Res on the SDK side to
            // DevReqExt/DevResExt on the message side.
            if (0 > s.IndexOf(strMessageHeader + "DevReqExtConnectNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ReqConnectNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ReqConnectNS", strMessageHeader + "DevReqExtConnectNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevReqExtConnectNS", strSdkIFHeader + "ReqConnectNS");
            }

            if (0 > s.IndexOf(strMessageHeader + "DevResExtConnectNS"))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader + "ResConnectNS"))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader + "ResConnectNS", strMessageHeader + "DevResExtConnectNS");
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader + "DevResExtConnectNS", strSdkIFHeader + "ResConnectNS");
            }

            // Catch-all: any other name under one of the two prefixes just has the prefix swapped,
            // so "...MessagePull1_1Library.IF.X.Y" becomes "...SequencePullLibrary.IF.X.Y".
            if (0 > s.IndexOf(strMessageHeader))
            {
                // 入力とは違う名前空間の場合は編集せず、そのまま出力
                if (0 > s.IndexOf(strSdkIFHeader))
                {
                }
                // 入力とは違う名前空間の場合は編集処理する
                else
                {
                    return s.Replace(strSdkIFHeader, strMessageHeader);
                }
            }
            // 入力と同じ名前空間の場合は編集処理する
            else
            {
                return s.Replace(strMessageHeader, strSdkIFHeader);
            }
            // Names under neither prefix, such as System types, are returned unchanged.
            return s;
        }

        /// <summary>引数配列の値を判定し、同じ型の配列にして返却する処理</summary>
        /// <param name="ar">配列に格納された値の格納先のArrayList型</param>
        /// <returns>値が判定された配列</returns>
        private Object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list yields null. An empty list, a list of only nulls, or an element type
            // with no case below also yields null, and AToB treats each of these as a failed array
            // conversion.
            if (ar == null)
            {
                return null;
            }
            else
            {
                if (0 < ar.Count)
                {
                    Object vs = null;
                    // The first non-null element decides the array element type; leading null
                    // entries are skipped here but still keep their slots in the result.
                    for (int icnt = 0; icnt < ar.Count; icnt++)
                    {
                        if (ar[icnt] != null)
                        {
                            vs = ar[icnt];
                            break;
                        }
                    }
                    // With no non-null element there is no type to choose, so no array is built.
                    if (vs == null)
                    {
                        return null;
                    }

                    // Dispatch on the exact full type name. Each case allocates an array of the
                    // full list length and casts every entry, so every non-null entry must have
                    // the chosen type or the cast throws InvalidCastException; null entries stay
                    // null. Example: [null, "a", "b"] gives a string[3] of {null, "a", "b"}.
                    switch (vs.GetType().FullName)
                    {
                        // String elements reach this case because AToB passes System-typed values
                        // on by reference.
                        case "System.String":
                            string[] strs = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                strs[i] = (string)ar[i];
                            return strs;
                        // Types of both families are listed because the same method rebuilds
                        // arrays for either copy direction.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Selection":
                            SELECTION_MSG.Selection[] sels = new SELECTION_MSG.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                sels[i] = (SELECTION_MSG.Selection)ar[i];
                            return sels;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.LinkButtonNS.LinkButton":
                            LINK_MSG.LinkButton[] links = new LINK_MSG.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                links[i] = (LINK_MSG.LinkButton)ar[i];
                            return links;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SelectionDataNS.Selection":
                            SELECT_MSG.Selection[] selects = new SELECT_MSG.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                selects[i] = (SELECT_MSG.Selection)ar[i];
                            return selects;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ValueListListNS.ValueList":
                            VALUE_MSG.ValueList[] values = new VALUE_MSG.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                values[i] = (VALUE_MSG.ValueList)ar[i];
                            return values;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                            SELECTION.Selection[] sel = new SELECTION.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                sel[i] = (SELECTION.Selection)ar[i];
                            return sel;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                            LINK.LinkButton[] link = new LINK.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                link[i] = (LINK.LinkButton)ar[i];
                            return link;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                            SELECT.Selection[] sel_data = new SELECT.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                sel_data[i] = (SELECT.Selection)ar[i];
                            return sel_data;
                        // StatusErrorInfo exists in the StatusInfoNS of both libraries;
                        // ConvertFullName maps between them by prefix only.
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            STATUS.StatusErrorInfo[] stat = new STATUS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                stat[i] = (STATUS.StatusErrorInfo)ar[i];
                            return stat;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                            VALUE.ValueList[] vl = new VALUE.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                vl[i] = (VALUE.ValueList)ar[i];
                            return vl;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                            CONTROL.Control[] sel_control = new CONTROL.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                sel_control[i] = (CONTROL.Control)ar[i];
                            return sel_control;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control":
                            CONTROL_MSG.Control[] control = new CONTROL_MSG.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                control[i] = (CONTROL_MSG.Control)ar[i];
                            return control;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS.StatusErrorInfo":
                            STATUS_MSG.StatusErrorInfo[] stat_msg = new STATUS_MSG.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                stat_msg[i] = (STATUS_MSG.StatusErrorInfo)ar[i];
                            return stat_msg;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DEVICE.AuthenticationDevice[] auth_dev = new DEVICE.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                auth_dev[i] = (DEVICE.AuthenticationDevice)ar[i];
                            return auth_dev;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DEVICE_MSG.AuthenticationDevice[] devs = new DEVICE_MSG.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                devs[i] = (DEVICE_MSG.AuthenticationDevice)ar[i];
                            return devs;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            AUTHEN.AuthenticationServerInformation[] auth_infos = new AUTHEN.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                auth_infos[i] = (AUTHEN.AuthenticationServerInformation)ar[i];
                            return auth_infos;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            AUTHEN_MSG.AuthenticationServerInformation[] infos = new AUTHEN_MSG.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                infos[i] = (AUTHEN_MSG.AuthenticationServerInformation)ar[i];
                            return infos;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            SYSTEM.InterpreterInfo[] inter = new SYSTEM.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                inter[i] = (SYSTEM.InterpreterInfo)ar[i];
                            return inter;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            SYSTEM_MSG.InterpreterInfo[] interpreter = new SYSTEM_MSG.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                interpreter[i] = (SYSTEM_MSG.InterpreterInfo)ar[i];
                            return interpreter;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            SYSTEM.RawPortInfo[] rawPort = new SYSTEM.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                rawPort[i] = (SYSTEM.RawPortInfo)ar[i];
                            return rawPort;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            SYSTEM_MSG.RawPortInfo[] raws = new SYSTEM_MSG.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                raws[i] = (SYSTEM_MSG.RawPortInfo)ar[i];
                            return raws;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            SYSTEM.Queue[] queue = new SYSTEM.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                queue[i] = (SYSTEM.Queue)ar[i];
                            return queue;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                            SYSTEM_MSG.Queue[] queue_msg = new SYSTEM_MSG.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                queue_msg[i] = (SYSTEM_MSG.Queue)ar[i];
                            return queue_msg;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            SYSTEM.PrinterUri[] printer_uri = new SYSTEM.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                printer_uri[i] = (SYSTEM.PrinterUri)ar[i];
                            return printer_uri;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            SYSTEM_MSG.PrinterUri[] uri = new SYSTEM_MSG.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                uri[i] = (SYSTEM_MSG.PrinterUri)ar[i];
                            return uri;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            SYSTEM.Operation[] operation = new SYSTEM.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                operation[i] = (SYSTEM.Operation)ar[i];
                            return operation;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                            SYSTEM_MSG.Operation[] operate = new SYSTEM_MSG.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                operate[i] = (SYSTEM_MSG.Operation)ar[i];
                            return operate;
                        // PrintObject exists in three namespaces per side (DeleteObject, StartJob,
                        // GetData), so each is matched by its full name, never by its short name.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                            OBJ_MSG.PrintObject[] printobject = new OBJ_MSG.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                printobject[i] = (OBJ_MSG.PrintObject)ar[i];
                            return printobject;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                            OBJ.PrintObject[] obj = new OBJ.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                obj[i] = (OBJ.PrintObject)ar[i];
                            return obj;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS.PrintObject":
                            PRINT_MSG.PrintObject[] startobject = new PRINT_MSG.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                startobject[i] = (PRINT_MSG.PrintObject)ar[i];
                            return startobject;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                            PRINT.PrintObject[] start = new PRINT.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                start[i] = (PRINT.PrintObject)ar[i];
                            return start;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS.PrintObject":
                            PRINT_PRN_MSG.PrintObject[] getdata = new PRINT_PRN_MSG.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                getdata[i] = (PRINT_PRN_MSG.PrintObject)ar[i];
                            return getdata;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                            PRINT_PRN.PrintObject[] data = new PRINT_PRN.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                data[i] = (PRINT_PRN.PrintObject)ar[i];
                            return data;
                        case "DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DirectoryNS.Directory":
                            DIRECTORY_MSG.Directory[] directoryary = new DIRECTORY_MSG.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                directoryary[i] = (DIRECTORY_MSG.Directory)ar[i];
                            return directoryary;
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                            DIRECTORY.Directory[] directory = new DIRECTORY.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                directory[i] = (DIRECTORY.Directory)ar[i];
                            return directory;
                        // Any element type without a case here makes the array conversion fail, so
                        // AToB returns false and the caller leaves the target property as it was.
                        default:
                            return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>ターゲットオブジェクト取得処理</summary>
        /// <param name="target">対象の型
        ///   [引継パラメータ]
        ///   -...階層に沿ったパラメータ格納先の型</param>
        /// <param name="obj">値を格納して判断するオブジェクト</param>
        /// <returns>取得オブジェクト</returns>
        private Object GetTargetObject(string target, Object obj)
        {
            // Walks a dotted path from obj. The first segment is the type name and is skipped, and
            // each later segment is a public property read from the previous value. Example:
            // "T.A.B" returns obj.A.B; a path of just "T" returns obj itself.
            System.Collections.ArrayList objs = new System.Collections.ArrayList();
            string[] strs = target.Split('.');
            objs.Add(obj);
            for (int i = 1; i < strs.Length; i++)
            {
                // Lookup uses the runtime type of each value, so a segment may name a property
                // declared only on a derived type.
                System.Reflection.PropertyInfo pi = objs[i - 1].GetType().GetProperty(strs[i]);
                // A segment that names no property on the current object ends the walk with null.
                if (pi == null)
                {
                    return null;
                }
                Object r = pi.GetValue(objs[i - 1], null);
                // A null on the way, including a null final value, also gives null, so a caller
                // cannot tell a missing path from a null value.
                if (r == null)
                {
                    return null;
                }
                objs.Add(r);
	        }
            return objs[objs.Count - 1];
        }
        /// <summary>オブジェクトインスタンス化処理</summary>
        /// <param name="typeName">インスタンス化の対象</param>
        /// <returns>インスタンス</returns>
        private Object InstanceObject(string typeName)
        {
            // Returns an empty object of the counterpart type, which AToB then fills. For strings
            // an empty placeholder is returned, and AToB replaces it with the source reference.
            if (typeName == "System.String")
            {
                // 文字列の場合
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // The full name starts with "System.", so AToB passes the source reference on and
                // this new object is discarded.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull1_1Library"))
            {
                // MessageDataの場合
                Instance instance = new Instance();
                // A message-side name is first mapped by ConvertFullName to its SDK counterpart
                // and then created through the Instance type resolved from this namespace.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // 内部構造データの場合
                DRADEVIO.OpenAPISDK.MessagePull1_1Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.Instance();
                // Any other name, including an SDK-side one, is mapped to the message side and
                // created by the message library's Instance; a null result makes AToB report
                // failure.
                return instance.Create(ConvertFullName(typeName));
            }

        }
        /// <summary>オブジェクト配列切り出し処理</summary>
        /// <param name="obj">配列</param>
        /// <returns>オブジェクト配列</returns>
        private Object[] SeparateObject(Object obj)
        {
            // Turns an array object into Object[] for AToB's element loop; null stays null.
            if (obj == null)
            {
                return null;
            }
            // Arrays of System types, such as a string array whose full name is "System.String[]",
            // are cast directly; the length test guards the Substring call.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull1_1Library"))
            {
                // Arrays of message-side types are split by the Instance type resolved from this
                // namespace, and all others by the message library's Instance, the same split
                // InstanceObject uses.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePull1_1Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>値設定処理</summary>
        /// <param name="obj">変換先のデータ</param>
        /// <param name="str">文字列分解した引継項目
        ///   -[0]...型
        ///   -[1]...フィールド
        ///   -[2]...配列
        ///</param>
        /// <param name="Value">図面変換した値</param>
        /// <returns>有無(TRUE…設定した、FALSE…設定していない)</returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // Follows str like GetTargetObject, skipping str[0], but assigns Value to the last
            // property instead of reading it. Example: {"T","A","B"} reads obj.A and sets its B. A
            // one-element array assigns nothing and still returns true.
            System.Collections.ArrayList objs = new System.Collections.ArrayList();
            objs.Add(obj);
            System.Reflection.PropertyInfo ppp = null;
            for (int i = 1; i < str.Length; i++)
            {
                ppp = objs[i - 1].GetType().GetProperty(str[i]);
                // A missing property at any level returns false; nothing has been written yet,
                // since the assignment happens only at the last segment.
                if (ppp == null)
                {
                    return false;
                }

                // 最後の引数の時は値を代入する
                if (i + 1 == str.Length)
                {
                    // Here objs[objs.Count - 1] is the same object as objs[i - 1], the parent that
                    // owns the final property.
                    ppp.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    // 最後以外は下にたどる
                    Object r = ppp.GetValue(objs[i - 1], null);
                    // A null intermediate object cannot be descended into, so the value is dropped
                    // and no missing level is created.
                    if (r == null)
                    {
                        return false;
                    }
                    objs.Add(r);
                }
            }
            return true;
        }

        /// <summary>値のコピー処理</summary>
        /// <param name="bTo">変換の方向... TRUE … message から system,  FALSE … system から message</param>
        /// <param name="table">図面</param>
        /// <param name="input">オブジェクト</param>
        /// <param name="output">変換後のオブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both objects must exist; output is filled in place and never replaced.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }
            // Column indexes into table: with bTo true, paths are read from column 1 and written
            // to column 0; with false, the reverse.
            int i_input = 0;
            int i_output = 0;
            if (bTo)
            {
                i_input = 1;
            }
            else
            {
                i_output = 1;
            }
            // table.Length counts every cell of the two-column array, so halving it gives the row
            // count; for example, a 5-by-2 table has Length 10 and yields 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source value is null when its path is missing or empty; AToB then returns
                // false and the row writes nothing.
                Object value = GetTargetObject(table[i, i_input], input);
                Object work_value = null;
                // A row applies only when its output path starts with the short type name of
                // output. One table can therefore hold paths for several output types, and only
                // the matching rows are used.
                if (output.GetType().Name == table[i, i_output].Split('.')[0])
                {
                    // The current output value is fetched, but whenever the source value is not
                    // null AToB replaces it with a newly created counterpart, or with the source
                    // reference for System types.
                    work_value = GetTargetObject(table[i, i_output], output);
                    if (AToB(value, ref work_value))
                    {
                        // SetValue's result is ignored, so a row whose output path cannot be
                        // walked is skipped without notice.
                        SetValue(output, table[i, i_output].Split('.'), work_value);
                    }
                }
            }
        }

        /// <summary>値のコピー処理</summary>
        /// <param name="objA">From オブジェクト</param>
        /// <param name="objB">to オブジェクト</param>
        /// <returns>有無(TRUE…移動した、FALSE…移動していない)</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // Converts objA into the other type family and stores the result in objB. When objA is
            // null it returns false and leaves objB unchanged. In the other false cases objB has
            // already been set to null.
            if (objA != null)
            {
                // Arrays are converted element by element through recursion; a failed element is
                // kept as a null slot so the indexes line up with the source.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList objs = new System.Collections.ArrayList();
                    foreach (Object a in SeparateObject(objA))
                    {
                        Object t = null;
                        if (AToB(a, ref t))
                        {
                            objs.Add(t);
                        }
                        else
                        {
                            objs.Add(null);
                        }
                    }
                    // ToArrayObject types the new array from its first non-null element; if every
                    // element failed or that type has no case there, the whole conversion fails.
                    objB = ToArrayObject(objs);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // Create the counterpart instance; InstanceObject maps the source type name
                    // through ConvertFullName before creating it.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // Properties are copied only when the short type names of the source and
                        // the new object agree. Otherwise the freshly created object is kept with
                        // nothing copied, and the call still returns true.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // System types such as strings and NetworkCredential are not
                            // deep-copied: the source reference itself becomes the result.
                            if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                            {
                                objB = objA;
                                return true;
                            }
                            // Each public property of objA is matched by name on objB. Properties
                            // that objB lacks are skipped, and a property whose conversion fails,
                            // for example because its source value is null, keeps objB's current
                            // value.
                            foreach (System.Reflection.PropertyInfo p in objA.GetType().GetProperties())
                            {
                                System.Reflection.PropertyInfo work = objB.GetType().GetProperty(p.Name);
                                if (work != null)
                                {
                                    Object value = work.GetValue(objB, null);
                                    // The recursion receives objB's current value by ref, but for
                                    // a non-null source it is overwritten with a new counterpart,
                                    // so nested objects are rebuilt, not merged.
                                    if (AToB(p.GetValue(objA, null), ref value))
                                    {
                                        work.SetValue(objB, value, null);
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // Reached after an array was rebuilt, after the properties were copied, or when
                // the short type names differ.
                return true;
            }
            return false;
        }
    }
}
