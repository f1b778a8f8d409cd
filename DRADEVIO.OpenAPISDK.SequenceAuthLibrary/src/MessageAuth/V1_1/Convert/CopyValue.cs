/*
 * Converts values between two parallel families of interface types, one under the
 * MessageAuth1_1Library namespace and one under SequenceAuthLibrary, using reflection. CopyTo
 * walks a two-column table of dotted property paths. For each row it reads the source value with
 * GetTargetObject, converts it with AToB and writes the result into the destination with SetValue.
 * AToB recurses through the source: it passes each source type's full name through ConvertFullName
 * to InstanceObject to create the counterpart, then copies same-named properties one by one.
 * Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject. The only shared
 * state is the two namespace headers, which are written only in the constructor.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// Holds no per-call state apart from the two headers, so one instance can serve repeated
    /// CopyTo calls in either direction.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message library's interface types, ending just before a group
        /// name; ConvertFullName always searches for it joined with a group name, never alone.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Namespace prefix of this library's interface types and the counterpart of
        /// strMessageHeader; ConvertFullName swaps the two in whichever direction the input name
        /// points.
        /// </summary>
        string strSdkIFHeader;

        #region CopyValue constructor.
        /// <summary>
        /// CopyValue constructor.
        /// </summary>
        public CopyValue()
        {
            // Both headers end in "IF.", so header plus a group name only matches at the start of
            // a namespace segment; for example, header plus "ReqGetDataNS" cannot match inside
            // "IF.ReqGetControlDataNS".
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.";
        }

        #endregion
        #region Class change　

        /// <summary>
        /// Change full name.
        /// </summary>
        /// <param name="s">full name.</param>
        /// <returns>Replaced string.</returns>
        private string ConvertFullName(string s)
        {
            // Checks run top to bottom, and the first group found decides the result. Only that
            // one substring is replaced (every occurrence of it), and the name is returned at
            // once. Each group appears twice, once per direction, so a converted name of a listed
            // group converts back to the name it came from.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // For example, "MessageAuth1_1Library.IF.AppResExtGetDeviceInfoNS.T" becomes
                // "SequenceAuthLibrary.IF.DeviceInfoNS.T" under the same outer namespace;
                // everything after the group name, such as the type name T, is kept.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            // Reverse of the previous pair: the shorter name on this library's side gets the
            // prefixed message-library group name back.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            // Most groups follow one pattern. The message-library name carries a Dev or App
            // prefix, then Req, Res or Rpt, then Ext; this library keeps only the Req, Res or Rpt
            // part. For example, DevReqExtAuthenticateNS pairs with ReqAuthenticateNS.
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetDataNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS");
            }
            // The ConfirmSetting request pair is listed here and its response pair further down.
            // Neither name contains the other after the header, so the order between them does not
            // change any result.
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmSettingNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConfirmSettingNS", strSdkIFHeader + "ReqConfirmSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmSettingNS", strMessageHeader + "DevReqExtConfirmSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtStartJobNS", strSdkIFHeader + "ReqStartJobNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqStartJobNS", strMessageHeader + "DevReqExtStartJobNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtStartJobNS", strSdkIFHeader + "ResStartJobNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ResStartJobNS", strMessageHeader + "DevResExtStartJobNS");
            }
            // Report groups follow the same rule as requests and responses: DevRptExtDisconnectNS
            // loses its Dev and Ext parts and becomes RptDisconnectNS.
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtDisconnectNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtDisconnectNS", strSdkIFHeader + "RptDisconnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "RptDisconnectNS"))
            {
                return s.Replace(strSdkIFHeader + "RptDisconnectNS", strMessageHeader + "DevRptExtDisconnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtSetPrintLimitationNS", strSdkIFHeader + "ReqSetPrintLimitationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetPrintLimitationNS", strMessageHeader + "DevReqExtSetPrintLimitationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtSetPrintLimitationNS", strSdkIFHeader + "ResSetPrintLimitationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetPrintLimitationNS", strMessageHeader + "DevResExtSetPrintLimitationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtDeleteObjectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtDeleteObjectNS", strSdkIFHeader + "ReqDeleteObjectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteObjectNS", strMessageHeader + "DevReqExtDeleteObjectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtDeleteObjectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtDeleteObjectNS", strSdkIFHeader + "ResDeleteObjectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteObjectNS", strMessageHeader + "DevResExtDeleteObjectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmSettingNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConfirmSettingNS", strSdkIFHeader + "ResConfirmSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmSettingNS", strMessageHeader + "DevResExtConfirmSettingNS");
            }
            // The ChangeAuthenticationSetting pairs use the App prefix on the message side instead
            // of Dev; the mapping drops either prefix in the same way.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtChangeAuthenticationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtChangeAuthenticationSettingNS", strSdkIFHeader + "ReqChangeAuthenticationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqChangeAuthenticationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqChangeAuthenticationSettingNS", strMessageHeader + "AppReqExtChangeAuthenticationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtChangeAuthenticationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtChangeAuthenticationSettingNS", strSdkIFHeader + "ResChangeAuthenticationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResChangeAuthenticationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResChangeAuthenticationSettingNS", strMessageHeader + "AppResExtChangeAuthenticationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConfirmConnectNS", strSdkIFHeader + "ReqConfirmConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmConnectNS", strMessageHeader + "DevReqExtConfirmConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConfirmConnectNS", strSdkIFHeader + "ResConfirmConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmConnectNS", strMessageHeader + "DevResExtConfirmConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetFunctionLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetFunctionLimitationNS", strSdkIFHeader + "ReqGetFunctionLimitationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetFunctionLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetFunctionLimitationNS", strMessageHeader + "DevReqExtGetFunctionLimitationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetFunctionLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetFunctionLimitationNS", strSdkIFHeader + "ResGetFunctionLimitationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetFunctionLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetFunctionLimitationNS", strMessageHeader + "DevResExtGetFunctionLimitationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetCounterTicketNS", strSdkIFHeader + "ReqGetCounterTicketNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCounterTicketNS", strMessageHeader + "DevReqExtGetCounterTicketNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetCounterTicketNS", strSdkIFHeader + "ResGetCounterTicketNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCounterTicketNS", strMessageHeader + "DevResExtGetCounterTicketNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtReturnCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtReturnCounterTicketNS", strSdkIFHeader + "ReqReturnCounterTicketNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqReturnCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqReturnCounterTicketNS", strMessageHeader + "DevReqExtReturnCounterTicketNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtReturnCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtReturnCounterTicketNS", strSdkIFHeader + "ResReturnCounterTicketNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResReturnCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ResReturnCounterTicketNS", strMessageHeader + "DevResExtReturnCounterTicketNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtNotifyCounterNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtNotifyCounterNS", strSdkIFHeader + "ReqNotifyCounterNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqNotifyCounterNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqNotifyCounterNS", strMessageHeader + "DevReqExtNotifyCounterNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtNotifyCounterNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtNotifyCounterNS", strSdkIFHeader + "ResNotifyCounterNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResNotifyCounterNS"))
            {
                return s.Replace(strSdkIFHeader + "ResNotifyCounterNS", strMessageHeader + "DevResExtNotifyCounterNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtClearUserPropertiesNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtClearUserPropertiesNS", strSdkIFHeader + "ReqClearUserPropertiesNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqClearUserPropertiesNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqClearUserPropertiesNS", strMessageHeader + "AppReqExtClearUserPropertiesNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtClearUserPropertiesNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtClearUserPropertiesNS", strSdkIFHeader + "ResClearUserPropertiesNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResClearUserPropertiesNS"))
            {
                return s.Replace(strSdkIFHeader + "ResClearUserPropertiesNS", strMessageHeader + "AppResExtClearUserPropertiesNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "RptJobStatusNS"))
            {
                return s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS");
            }
            // This group and the next three (CommonLibrarySetting, Common and StatusInfo) keep the
            // same name on both sides, so only the header changes. For example,
            // "MessageAuth1_1Library.IF.StatusInfoNS.T" becomes
            // "SequenceAuthLibrary.IF.StatusInfoNS.T".
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            // Header plus "Common" matches every group whose name starts with Common, such as
            // IF.Common.ControlNS or IF.Common.LinkButtonNS used by ToArrayObject. Because only
            // the header changes, a CommonLibrarySettingNS name would give the same text here.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // Header plus "DevReqExtConnectNS" cannot occur inside "IF.DevReqExtConfirmConnectNS",
            // so listing the Connect pairs after the ConfirmConnect pairs does not change any
            // result.
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConnectNS", strSdkIFHeader + "ReqConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConnectNS", strMessageHeader + "DevReqExtConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConnectNS", strSdkIFHeader + "ResConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConnectNS", strMessageHeader + "DevResExtConnectNS");
            }
            // Fallback for a name under either library root that no group above matched: only the
            // library root is swapped, so "MessageAuth1_1Library.X" becomes
            // "SequenceAuthLibrary.X" with the rest kept.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_1Library"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageAuth1_1Library", "DRADEVIO.OpenAPISDK.SequenceAuthLibrary");
            }
            // This root is also the start of strSdkIFHeader, so any name from this library that
            // was not matched above is caught here; the final line only sees names from neither
            // library.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceAuthLibrary"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceAuthLibrary", "DRADEVIO.OpenAPISDK.MessageAuth1_1Library");
            }
            // Reached only when neither library root occurs in the name, for example
            // "System.String". The search then finds nothing to replace, and the name comes back
            // with the same text.
            return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
        }

        #endregion
        #region To array object.

        /// <summary>
        /// To array object.
        /// </summary>
        /// <param name="ar">Array list.</param>
        /// <returns>Object.</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from the converted elements that AToB collected in order; a
            // null list yields null.
            if (ar == null) return null;
            // An empty list skips to the final return null. An empty source array therefore yields
            // no array, and AToB reports failure for it.
            if (0 < ar.Count)
            {
                object o = null;
                // The first non-null element decides the element type. Null entries elsewhere,
                // which AToB adds for elements it could not convert, stay null in the result at
                // the same index.
                for (int i = 0; i < ar.Count; i++)
                {
                    if(ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // A list holding only nulls gives no type to build from, so no array is produced.
                if (o == null) return null;
                // Cases are chosen by full type name, and a type not listed falls out of the
                // switch to return null. Every other non-null element must have the chosen
                // element's type, or its cast throws InvalidCastException.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        // Strings reach this point through AToB's pass-through for System types,
                        // so a string[] source becomes a new string[] of the same length holding
                        // the same references.
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;
                    // A typed array is built instead of an object[] because the result is assigned
                    // by reflection to a property of that array type, which would reject an
                    // object[] with an ArgumentException.
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Selection[] ls = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ls[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return ls;

                    // Each element type has one case per library, so the same method rebuilds
                    // arrays for conversion in both directions.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] sls = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sls[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return sls;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.LinkButtonNS.LinkButton[] llb = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            llb[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return llb;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] sllb = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sllb[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return sllb;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.SelectionDataNS.Selection[] lsd = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lsd[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return lsd;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] slsd = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slsd[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return slsd;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ValueListListNS.ValueList[] lvl = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lvl[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return lvl;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] slvl = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slvl[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return slvl;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Control[] lc = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lc[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return lc;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] slc = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slc[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return slc;

                    // StatusErrorInfo lives under IF.StatusInfoNS rather than IF.Common, matching
                    // the StatusInfoNS pair in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusErrorInfo[] lsi = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lsi[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return lsi;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] slsi = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slsi[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return slsi;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] lad = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lad[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return lad;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] slad = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slad[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return slad;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] lasi = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lasi[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return lasi;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] slasi = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slasi[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return slasi;

                    // The print-function element types here and below follow the same pattern. A
                    // new array element type needs a case for both libraries, or arrays of it
                    // convert to null and are not copied.
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] lii = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lii[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return lii;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] slii = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slii[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return slii;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] lri = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lri[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return lri;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] slri = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slri[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return slri;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Queue[] lq = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lq[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return lq;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] slq = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slq[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return slq;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] lpu = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lpu[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return lpu;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] slpu = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slpu[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return slpu;

                    case "DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Operation[] lo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lo[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return lo;

                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] slo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            slo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return slo;
                }
            }
            // Reached for an empty list or an element type with no case above.
            return null;
        }
        #endregion
        #region Get target object.

        /// <summary>
        /// Get target object.
        /// </summary>
        /// <param name="target">Target.</param>
        /// <param name="obj">Object.</param>
        /// <returns>Object.</returns>
        private object GetTargetObject(string target,object obj)
        {
            // Walks a dotted path from obj, where segment 0 names the root type and is skipped:
            // "Root" alone returns obj, and "Root.A.B" returns obj.A.B. A missing property or a
            // null link returns null, which AToB then treats as nothing to copy.
            ArrayList lo = new ArrayList();
            string[] ss = target.Split('.');
            lo.Add(obj);
            for (int j = 1; j < ss.Length; j++)
            {
                // GetProperty looks up a public property by exact, case-sensitive name on the
                // runtime type of the current object, so path segments must match those names
                // exactly.
                PropertyInfo pi = lo[j - 1].GetType().GetProperty(ss[j]);
                if (pi == null)
                {
                    return null;
                }
                object o = pi.GetValue(lo[j - 1], null);
                if (o == null)
                {
                    return null;
                }
                lo.Add(o);
            }
            // lo gains one object per walked segment, so its last entry is the value at the end of
            // the path.
            return lo[lo.Count - 1];
        }
        #endregion
        #region Instance object.

        /// <summary>
        /// Instance object.
        /// </summary>
        /// <param name="typeName">Type name.</param>
        /// <returns>Object.</returns>
        private object InstanceObject(string typeName)
        {
            // Creates an empty counterpart for a source type name. A string gets an empty string,
            // used only so its type name matches; AToB then hands the source string through
            // unchanged.
            if (typeName == "System.String") return "";
            // A source name in the message library is converted to its SequenceAuthLibrary name
            // and created by the unqualified Instance. Any other name, including this library's
            // types, is converted toward the message library and created by that library's
            // Instance. Names outside both libraries reach Create unchanged.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_1Library"))
            {
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.Instance si = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.Instance();
            return si.Create(ConvertFullName(typeName));
        }

        #endregion
        #region To separate object.

        /// <summary>
        /// To separate object.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <returns>Object.</returns>
        private object[] SeparateObject(object obj)
        {
            // Splits an array into its elements for AToB; null gives null.
            if (obj == null) return null;
            // The length test keeps Substring(0, 7) within range for short type names.
            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types, for example a string[] whose full name is
                // "System.String[]", are cast directly to object[], which array covariance allows
                // for reference element types.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // Arrays of library types are split by Instance.Separate, choosing the factory with
            // the same namespace test as InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_1Library"))
            {
                Instance i = new Instance();
                return i.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.Instance si = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.Instance();
            return si.Separate(obj);
        }

        #endregion
        #region Set value.

        /// <summary>
        /// Set value.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <param name="str">Property path.</param>
        /// <param name="Value">Value.</param>
        /// <returns>True or false.</returns>
        private bool SetValue(object obj,string[] str,object Value)
        {
            // Sets the value at the end of the property path, using the same path format as
            // GetTargetObject, where segment 0 is the root and is skipped. The result is false
            // if a named property is missing or a link is null. A path with a single segment sets
            // nothing and still returns true.
            ArrayList ls = new ArrayList();
            ls.Add(obj);
            for (int j = 1; j < str.Length; j++)
            {
                PropertyInfo pi = ls[j - 1].GetType().GetProperty(str[j]);
                if (pi == null)
                {
                    return false;
                }
                // On the last segment the value goes to ls[ls.Count - 1], the parent object, which
                // equals ls[j - 1] because exactly one object is added per earlier step.
                if (j + 1 == str.Length)
                {
                    pi.SetValue(ls[ls.Count - 1], Value, null);
                }
                else
                {
                    // As in GetTargetObject, a null link ends the walk.
                    object o = pi.GetValue(ls[j - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    ls.Add(o);
                }
            }
            return true;
        }

        #endregion
        #region Copy to

        /// <summary>
        /// Copy to.
        /// </summary>
        /// <param name="bTo">True(input >>> output) or false(output >>> input).</param>
        /// <param name="table">Table.</param>
        /// <param name="input">Input.</param>
        /// <param name="output">Output.</param>
        public void CopyTo(bool bTo,string[,] table,object input,object output)
        {
            // Copies mapped values from input into output row by row. input and output must be
            // non-null, and table must be a non-null two-column array.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // i selects the source column and j the destination column. With bTo true, column 1
            // holds input paths and column 0 output paths; with false the roles swap. For example,
            // the row {"Out.A", "In.B"} with bTo true reads input.B and writes output.A.
            int i = 0;
            int j = 0;
            if(bTo)
            {
                i = 1;
            }
            else
            {
                j = 1;
            }
            // table.Length counts every cell of the two-column array, so half of it is the row
            // count; for example, 6 cells give 3 rows.
            for(int idx = 0;idx< (table.Length / 2);idx++)
            {
                // The source path's root segment is not compared with input's type. A missing or
                // null source value yields null, AToB rejects it, and the destination keeps its
                // current value.
                object o1 = GetTargetObject(table[idx,i],input);
                object o2 = null;
                // A row is applied only when the destination path's first segment equals output's
                // short type name. One table can therefore list paths for several output types,
                // and each call uses only the matching rows.
                if (output.GetType().Name == table[idx, j].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it with a
                    // freshly built object whenever o1 is non-null, so existing destination
                    // content is not merged.
                    o2 = GetTargetObject(table[idx,j], output);

                    if (AToB(o1, ref o2))
                    {
                        // SetValue's result is not checked: a destination path with a missing
                        // property or null link sets nothing for that row, and the loop continues
                        // with the next row.
                        SetValue(output,table[idx, j].Split('.'), o2);
                    }
                }
            }
        }

        #endregion
        #region A to B

        /// <summary>
        /// A to B.
        /// </summary>
        /// <param name="objA">Object A.</param>
        /// <param name="objB">Object B.</param>
        /// <returns>True or false.</returns>
        public bool AToB(object objA, ref object objB)
        {
            // Deep-converts objA into a new object of the counterpart library type, returned
            // through objB; true means objB should be written. A null source returns false and
            // leaves objB untouched.
            if (objA == null) return false;

            // Arrays are converted element by element: SeparateObject splits them, each element
            // converts recursively, and ToArrayObject rebuilds a typed array. Failed elements
            // become null so positions are kept; for example, three elements with a null in the
            // middle give an array of length 3 with null in the middle.
            if (objA.GetType().IsArray)
            {
                ArrayList la = new ArrayList();
                object[] o = SeparateObject(objA);
                foreach (object th in o)
                {
                    object objBB = null;
                    if (AToB(th, ref objBB))
                    {
                        la.Add(objBB);
                    }
                    else
                    {
                        la.Add(null);
                    }
                }
                objB = ToArrayObject(la);
                // An empty array, or one whose elements all fail, yields no array, so the caller
                // writes nothing for it.
                if (objB == null) return false;
                return true;
            }

            // The counterpart is created from the converted full name, so an object from one
            // library produces an object of the other library. A factory result of null stops the
            // conversion with false.
            objB = InstanceObject(objA.GetType().FullName);
            if (objB == null) return false;
            if (objA.GetType() == null) return false;
            if (objB.GetType() == null) return false;
            // Only short names are compared, so classes with the same name in the two namespaces
            // count as counterparts. If the names differ, objB stays a freshly created object with
            // no values copied, yet true is returned.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                if (7 < objA.GetType().FullName.Length)
                {
                    // System values such as strings are handed through by reference instead of
                    // being copied property by property. This replaces the placeholder that
                    // InstanceObject created.
                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                }
                // Properties are matched by name only, and a source property missing on B is
                // skipped. Each value converts recursively before it is set, so nested objects and
                // arrays are rebuilt in B's library.
                foreach (PropertyInfo pi in objA.GetType().GetProperties())
                {
                    PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
                    if (piB != null)
                    {
                        // B's current value only fills the ref slot. AToB overwrites it whenever
                        // the source value is non-null, and a null source leaves B's property as
                        // the new instance set it.
                        object o = piB.GetValue(objB, null);
                        if (AToB(pi.GetValue(objA, null), ref o))
                        {
                            piB.SetValue(objB, o, null);
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
