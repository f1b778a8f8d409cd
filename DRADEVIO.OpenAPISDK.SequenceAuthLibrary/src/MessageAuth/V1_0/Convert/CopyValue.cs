/*
 * Copies property values between objects of two type families whose full names ConvertFullName
 * maps onto each other, creating a new counterpart object for each value it copies. CopyTo is the
 * entry point: it walks a two-column table of dotted paths, reads each source value with
 * GetTargetObject, converts it with AToB and writes the result into the output with SetValue. AToB
 * recurses through public properties and array elements. It builds counterpart objects through
 * InstanceObject, which renames type names with ConvertFullName, and it rebuilds arrays through
 * SeparateObject and ToArrayObject. The only state is the two namespace prefixes set in the
 * constructor, which every mapping in ConvertFullName uses.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// The class holds no per-call state, so one instance can serve CopyTo and AToB calls in either
    /// direction. CopyTo picks the direction from bTo on each call, and AToB picks it from the
    /// runtime type of the value it gets.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// This is the namespace prefix of the MessageAuth1_0Library interface types. It ends with
        /// a dot, so each concatenation in ConvertFullName, such as strMessageHeader + "Common",
        /// names a segment that begins right after IF.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// This is the matching interface prefix in this library. ConvertFullName swaps it with
        /// strMessageHeader and keeps the text after the renamed segment. The short class name
        /// therefore stays the same, which AToB relies on when it compares Type.Name values.
        /// </summary>
        private string strSdkIFHeader;

        public CopyValue()
        {
            // Both prefixes are set here and never reassigned, so ConvertFullName maps the same
            // input to the same output on every call.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one library to its counterpart, in either direction. Each
        /// check returns on its first match, so only one replacement happens per call. The order is
        /// therefore part of the mapping. For example,
        /// "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtAuthenticateNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.X", and the same call on
        /// that result gives back the first name.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Each pair tests the MessageAuth1_0Library form first and the SequenceAuthLibrary
            // form second. A null s throws NullReferenceException at this first IndexOf, because
            // no null check comes before it.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // This pair renames the segment rather than only stripping a prefix:
                // AppResExtGetDeviceInfoNS becomes DeviceInfoNS, and DeviceInfoNS maps back to
                // AppResExtGetDeviceInfoNS.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            // Only the namespace segment changes. For "IF.DevReqExtAuthenticateNS.X", the segment
            // becomes "ReqAuthenticateNS" and ".X" is kept, so the class name at the end is
            // untouched.
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetDataNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS");
            }
            else 
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmSettingNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConfirmSettingNS", strSdkIFHeader + "ReqConfirmSettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmSettingNS", strMessageHeader + "DevReqExtConfirmSettingNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtStartJobNS", strSdkIFHeader + "ReqStartJobNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqStartJobNS", strMessageHeader + "DevReqExtStartJobNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtStartJobNS", strSdkIFHeader + "ResStartJobNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ResStartJobNS", strMessageHeader + "DevResExtStartJobNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtStartJobNS", strSdkIFHeader + "ResStartJobNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ResStartJobNS", strMessageHeader + "DevResExtStartJobNS");
            }


            // Report namespaces follow the same pattern as the Req and Res ones:
            // DevRptExtDisconnectNS becomes RptDisconnectNS, which drops the "Dev" and the "Ext".
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtDisconnectNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtDisconnectNS", strSdkIFHeader + "RptDisconnectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "RptDisconnectNS"))
            {
                return s.Replace(strSdkIFHeader + "RptDisconnectNS", strMessageHeader + "DevRptExtDisconnectNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtSetPrintLimitationNS", strSdkIFHeader + "ReqSetPrintLimitationNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetPrintLimitationNS", strMessageHeader + "DevReqExtSetPrintLimitationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtSetPrintLimitationNS", strSdkIFHeader + "ResSetPrintLimitationNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetPrintLimitationNS", strMessageHeader + "DevResExtSetPrintLimitationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtDeleteObjectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtDeleteObjectNS", strSdkIFHeader + "ReqDeleteObjectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteObjectNS", strMessageHeader + "DevReqExtDeleteObjectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtDeleteObjectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtDeleteObjectNS", strSdkIFHeader + "ResDeleteObjectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteObjectNS", strMessageHeader + "DevResExtDeleteObjectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmSettingNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConfirmSettingNS", strSdkIFHeader + "ResConfirmSettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmSettingNS", strMessageHeader + "DevResExtConfirmSettingNS");
            }

            // Segments that start with "App" lose both "App" and "Ext", the same way "Dev"
            // segments do. For example, AppReqExtChangeAuthenticationSettingNS becomes
            // ReqChangeAuthenticationSettingNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtChangeAuthenticationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtChangeAuthenticationSettingNS", strSdkIFHeader + "ReqChangeAuthenticationSettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqChangeAuthenticationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqChangeAuthenticationSettingNS", strMessageHeader + "AppReqExtChangeAuthenticationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtChangeAuthenticationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtChangeAuthenticationSettingNS", strSdkIFHeader + "ResChangeAuthenticationSettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResChangeAuthenticationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResChangeAuthenticationSettingNS", strMessageHeader + "AppResExtChangeAuthenticationSettingNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConfirmConnectNS", strSdkIFHeader + "ReqConfirmConnectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmConnectNS", strMessageHeader + "DevReqExtConfirmConnectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConfirmConnectNS", strSdkIFHeader + "ResConfirmConnectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmConnectNS", strMessageHeader + "DevResExtConfirmConnectNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetFunctionLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetFunctionLimitationNS", strSdkIFHeader + "ReqGetFunctionLimitationNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetFunctionLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetFunctionLimitationNS", strMessageHeader + "DevReqExtGetFunctionLimitationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetFunctionLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetFunctionLimitationNS", strSdkIFHeader + "ResGetFunctionLimitationNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetFunctionLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetFunctionLimitationNS", strMessageHeader + "DevResExtGetFunctionLimitationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetCounterTicketNS", strSdkIFHeader + "ReqGetCounterTicketNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCounterTicketNS", strMessageHeader + "DevReqExtGetCounterTicketNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetCounterTicketNS", strSdkIFHeader + "ResGetCounterTicketNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCounterTicketNS", strMessageHeader + "DevResExtGetCounterTicketNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtReturnCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtReturnCounterTicketNS", strSdkIFHeader + "ReqReturnCounterTicketNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqReturnCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqReturnCounterTicketNS", strMessageHeader + "DevReqExtReturnCounterTicketNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtReturnCounterTicketNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtReturnCounterTicketNS", strSdkIFHeader + "ResReturnCounterTicketNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResReturnCounterTicketNS"))
            {
                return s.Replace(strSdkIFHeader + "ResReturnCounterTicketNS", strMessageHeader + "DevResExtReturnCounterTicketNS");
            }



            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtNotifyCounterNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtNotifyCounterNS", strSdkIFHeader + "ReqNotifyCounterNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqNotifyCounterNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqNotifyCounterNS", strMessageHeader + "DevReqExtNotifyCounterNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtNotifyCounterNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtNotifyCounterNS", strSdkIFHeader + "ResNotifyCounterNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResNotifyCounterNS"))
            {
                return s.Replace(strSdkIFHeader + "ResNotifyCounterNS", strMessageHeader + "DevResExtNotifyCounterNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtClearUserPropertiesNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtClearUserPropertiesNS", strSdkIFHeader + "ReqClearUserPropertiesNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqClearUserPropertiesNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqClearUserPropertiesNS", strMessageHeader + "AppReqExtClearUserPropertiesNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtClearUserPropertiesNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtClearUserPropertiesNS", strSdkIFHeader + "ResClearUserPropertiesNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResClearUserPropertiesNS"))
            {
                return s.Replace(strSdkIFHeader + "ResClearUserPropertiesNS", strMessageHeader + "AppResExtClearUserPropertiesNS");
            }

            // "IF.ReqConfirmNS" does not occur inside "IF.ReqConfirmSettingNS" or
            // "IF.ReqConfirmConnectNS", because "NS" must follow "Confirm" directly. Its position
            // relative to those pairs therefore does not change any result.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtConfirmNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS");
            }
            
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "RptJobStatusNS"))
            {
                return s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS");
            }

            // The settings namespaces have the same segment name on both sides, so only the
            // library prefix is swapped.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // strMessageHeader + "Common" is also a prefix of this name. Both branches swap only
            // the prefix, though, so "IF.CommonLibrarySettingNS.Y" comes out the same whichever
            // check catches it.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            // This covers every namespace under IF.Common. For example,
            // "IF.Common.ControlNS.Selection" keeps ".ControlNS.Selection" and changes only the
            // library prefix; these are the Common types that ToArrayObject handles.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }


            // StatusInfoNS keeps its segment name, so "IF.StatusInfoNS.StatusErrorInfo" changes
            // only its library prefix.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }


            // The test text includes "IF.", so "IF.ReqConnectNS" does not match
            // "IF.ReqConfirmConnectNS". That name is already converted by its own pair earlier in
            // the method.
            if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtConnectNS", strSdkIFHeader + "ReqConnectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConnectNS", strMessageHeader + "DevReqExtConnectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevResExtConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConnectNS", strSdkIFHeader + "ResConnectNS");
            }
            else
            if (0 <= s.IndexOf(strSdkIFHeader + "ResConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConnectNS", strMessageHeader + "DevResExtConnectNS");
            }


            // This is the fallback for names under either library root that no pair above matched.
            // Only the root is swapped, so "MessageAuth1_0Library.Foo.Bar" becomes
            // "SequenceAuthLibrary.Foo.Bar", and an IF segment not listed above keeps its name.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_0Library"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageAuth1_0Library", "DRADEVIO.OpenAPISDK.SequenceAuthLibrary");
            }
            else
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceAuthLibrary"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceAuthLibrary", "DRADEVIO.OpenAPISDK.MessageAuth1_0Library");
            }


            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }

            // A name with neither root, such as "System.Int32", reaches this line. It comes back
            // with the same text because Replace finds nothing to replace.
            return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
        }

        /// <summary>
        /// Turns the untyped list that AToB fills into a strongly typed array, taking the element
        /// type from the first non-null entry. For example, ["a", null] gives a string[] holding
        /// "a" and null. It returns null for a null or empty list, for a list of only nulls, and
        /// for an element type not listed below; AToB then reports false.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }

            // A count of 0 falls through to the final return null, so an empty source array
            // converts to null rather than to an empty array.
            if (0 < ar.Count)
            {
                Object o = null;
                // Leading null entries are skipped only to learn the element type. They are still
                // copied into the result as nulls at the same positions.
                for ( int i = 0; i < ar.Count; i++ )
                {
                    if ( ar[i] != null )
                    {
                        o = ar[i];
                        break;
                    }
                }

                // A list that holds only nulls gives no element type to choose, so it returns
                // null.
                if (o == null)
                {
                    return null;
                }

                // Matching is on the exact full type name, so an element whose runtime type is a
                // subclass of a listed type matches no case and the method returns null. Each case
                // casts every entry, so a later non-null entry of another type throws
                // InvalidCastException.
                switch (o.GetType().FullName)
                {
                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "System.String":
                        // Every case follows the same pattern: it allocates an array of ar.Count,
                        // casts each entry across in order and returns the array. Positions
                        // therefore match the order in which AToB added the entries.
                        string[] s_miMessageAuth = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s_miMessageAuth[i] = (System.String)ar[i];
                        }
                        return s_miMessageAuth;
                    // The cases come in pairs, one for each library, for the same class name.
                    // Which member of a pair is used depends on the element type that AToB's
                    // conversion produced.
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Selection[] aa_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aa_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return aa_miMessageAuth;
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.LinkButtonNS.LinkButton[] ab_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ab_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return ab_miMessageAuth;
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.SelectionDataNS.Selection[] ac_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ac_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return ac_miMessageAuth;
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ValueListListNS.ValueList[] ad_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ad_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return ad_miMessageAuth;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] a_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return a_sequence;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] b_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            b_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return b_sequence;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] c_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            c_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return c_sequence;
                    // This case and its MessageAuth1_0Library twin are the only types here outside
                    // IF.Common, apart from System.String.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] d_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            d_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return d_sequence;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] e_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            e_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return e_sequence;
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] f_sequence = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            f_sequence[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return f_sequence;


                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Control[] f_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            f_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return f_miMessageAuth;
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.StatusInfoNS.StatusErrorInfo[] g_miMessageAuth = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            g_miMessageAuth[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return g_miMessageAuth;


                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SA_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return SA_AuthenticationDevice;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MA_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return MA_AuthenticationDevice;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SA_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return SA_AuthenticationServerInformation;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MA_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return MA_AuthenticationServerInformation;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SA_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return SA_InterpreterInfo;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MA_InterpreterInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return MA_InterpreterInfo;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SA_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return SA_RawPortInfo;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MA_RawPortInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return MA_RawPortInfo;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SA_Queue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return SA_Queue;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] MA_Queue = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_Queue[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return MA_Queue;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SA_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return SA_PrinterUri;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MA_PrinterUri = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return MA_PrinterUri;

                    //DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SA_Operation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SA_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return SA_Operation;

                    //DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF
                    case "DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] MA_Operation = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MA_Operation[i] = (DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return MA_Operation;
                }
            }

            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties. The first segment is skipped
        /// because it names the root type, not a property: "ResX.Info.Name" returns obj.Info.Name,
        /// and a one-segment path returns obj itself. It returns null as soon as a property is
        /// missing or a value along the way is null, so CopyTo cannot tell a missing value from a
        /// null one.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            string[] s = target.Split('.');

            ar.Add(obj);
            // Starting i at 1 skips s[0]. For "ResX.Info.Name" the split gives three segments, so
            // the loop reads Info and then Name.
            for (int i = 1; i < s.Length; i++ )
            {
                // The property is looked up by exact, case-sensitive public name on the runtime
                // type of the previous object. A property declared only on a derived type is
                // therefore still found.
                System.Reflection.PropertyInfo p = ar[i - 1].GetType().GetProperty(s[i]);
                if ( p == null )
                {
                    return null;
                }

                // A null index argument reads a plain, non-indexed property.
                object o = p.GetValue(ar[i - 1], null);
                if (o == null)
                {
                    return null;
                }

                ar.Add(o);
            }

            // The list holds every object along the path, so the last entry is the value at its
            // end.
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart object for a value of the given full type name. A string
        /// short-circuits to "", which AToB then replaces with the original string.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            else
            {
                // Names that contain the MessageAuth1_0Library root go to the unqualified Instance
                // class. In both branches, Create receives the name after ConvertFullName has
                // mapped it.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_0Library"))
                {
                    Instance instance = new Instance();
                    return instance.Create(ConvertFullName(typeName));
                }
                else
                {
                    // Every other name goes to MessageAuth1_0Library.Instance. This includes
                    // System names such as "System.Int32", which ConvertFullName leaves unchanged.
                    DRADEVIO.OpenAPISDK.MessageAuth1_0Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.Instance();
                    return instance.Create(ConvertFullName(typeName));
                }
            }
        }

        /// <summary>
        /// Splits an array into an object[] of its elements, in order, for AToB to walk. It returns
        /// null for a null argument.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring(0, 7) from throwing on a full name shorter than
            // seven characters.
            if (7 < obj.GetType().FullName.Length &&
                obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // An array such as string[] has the full name "System.String[]" and is cast
                // straight to object[] through array covariance. An array of a value type, such as
                // int[], is not an object[], so this cast throws InvalidCastException.
                return (object[])obj;
            }

            // Arrays of library types are routed the same way as in InstanceObject. A full name
            // that contains the MessageAuth1_0Library root goes to the unqualified Instance class,
            // and any other goes to MessageAuth1_0Library.Instance.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth1_0Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageAuth1_0Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageAuth1_0Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value at the end of the dotted path str, starting from obj, using the same
        /// convention as GetTargetObject: str[0] names the root type and is skipped. For example,
        /// ["ResY","Info","Name"] reads obj.Info and sets its Name. A missing property or a null
        /// intermediate value returns false with nothing written. A one-segment path writes nothing
        /// and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(obj);

            System.Reflection.PropertyInfo pi = null;

            for (int i = 1; i < str.Length; i++)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }

                // On the last segment the property is set on the deepest object reached, which is
                // ar[i - 1] at this point. If the property has no setter or Value does not fit its
                // type, reflection throws ArgumentException instead of the method returning false.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never created, so the output object graph
                    // must already hold every object on the path before the final property.
                    object ob = pi.GetValue(ar[i - 1], null);
                    if (ob == null)
                    {
                        return false;
                    }
                    ar.Add(ob);
                }
            }

            // true means the walk reached the last segment and set it, or that the path had only
            // one segment.
            return true;
        }

        /// <summary>
        /// Copies mapped values from input into output one table row at a time. table has two
        /// columns of dotted paths: bTo true reads from column 1 and writes to column 0, and false
        /// does the reverse. A row is skipped unless the first segment of its write path equals
        /// output's short type name, so one table can serve several output types. Rows whose source
        /// value is missing or null leave output unchanged.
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

            // For example, with bTo true, targetSeq = 1 is the column read from input and
            // targetMiMessageAuth = 0 is the column matched and written in output.
            int targetSeq;
            int targetMiMessageAuth;
            if (bTo)
            {
                targetSeq = 1;
                targetMiMessageAuth = 0;
            }
            else
            {
                targetSeq = 0;
                targetMiMessageAuth = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count. A table of 3 rows has Length 6, and the loop runs i = 0 to 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not checked against input's type; only
                // the property names after it are used.
                object copyA = GetTargetObject(table[i,targetSeq],input);
                object copyB = null;

                // For a write path "ResX.Info.Name", this compares output.GetType().Name with
                // "ResX". A first segment that includes a namespace would never match, because
                // Name carries no namespace.
                if (output.GetType().Name == table[i, targetMiMessageAuth].Split('.')[0])
                {
                    // copyB starts as the value currently in output, but AToB replaces it with a
                    // new object, so the existing object is not kept. A missing or null current
                    // value still lets the copy go ahead.
                    copyB = GetTargetObject(table[i, targetMiMessageAuth], output);

                    // Nothing is written when AToB returns false, for example when copyA is null
                    // or when an array has no element that ToArrayObject can type.
                    if (AToB(copyA, ref copyB))
                    {
                        // The result of SetValue is ignored. A row whose intermediate output
                        // object is null leaves output unchanged and raises no error.
                        SetValue(output, table[i, targetMiMessageAuth].Split('.'), copyB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into an object of the counterpart type and returns it through objB,
        /// recursing through properties and array elements. Arrays are rebuilt element by element.
        /// System values such as strings are passed through as the same object, and other objects
        /// get a new counterpart whose same-named properties are filled recursively. For a null
        /// objA it returns false and leaves objB as it was.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA == null)
            {
                return false;
            }

            //配列
            if (objA.GetType().IsArray)
            {
                // For arrays the incoming objB is ignored, and a new typed array or null always
                // replaces it.
                System.Collections.ArrayList ar = new System.Collections.ArrayList();
                object[] o = SeparateObject(objA);

                foreach (object obj in o)
                {
                    object v = null;
                    // Each element is converted on its own with a fresh slot. An element that
                    // fails, including a null one, becomes null at the same index, so [a, null, c]
                    // gives [a', null, c'] and the length stays the same.
                    if (AToB(obj, ref v))
                    {
                        ar.Add(v);
                    }
                    else
                    {
                        ar.Add(null);
                    }
                }

                // The element type comes from the first non-null converted element. If every
                // element fails, objB becomes null and the call returns false.
                objB = ToArrayObject(ar);

                if (objB == null)
                {
                    return false;
                }

                return true;
            }

            // For a value that is not an array, a new object is created from the source's full
            // type name. InstanceObject maps that name to the other library through
            // ConvertFullName; for a string it returns "", which is replaced below by the
            // original.
            objB = InstanceObject(objA.GetType().FullName);
            if (objB == null)
            {
                return false;
            }

            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }

            // The copy goes ahead only when the short type names agree, such as X on both sides
            // after DevReqExtAuthenticateNS.X maps to ReqAuthenticateNS.X. When they differ, objB
            // stays the new, unfilled object and the method still returns true.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // Any type under the System namespace, such as String or Int32, is passed through
                // as is. The new object from InstanceObject is dropped in favour of objA itself,
                // and the length test keeps Substring in range.
                if (7 < objA.GetType().FullName.Length
                    && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    //メモリにセット
                    objB = objA;
                    return true;
                }
                else
                {
                    // Properties are matched by name only, and GetProperties returns public
                    // properties. A source property with no same-named property on the target type
                    // is skipped.
                    foreach (System.Reflection.PropertyInfo p in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo pOut = objB.GetType().GetProperty(p.Name);
                        if (pOut != null)
                        {
                            // The current target value is read only to seed the ref argument. AToB
                            // overwrites it whenever the source property value is non-null.
                            object ob = pOut.GetValue(objB, null);

                            // When the source property is null, AToB returns false, so the target
                            // property keeps the value the new object was created with.
                            if (AToB(p.GetValue(objA, null), ref ob))
                            {
                                //メモリにセット
                                pOut.SetValue(objB, ob, null);
                            }
                        }
                    }
                }
            }


            // This is reached both after the properties are filled and when the short names
            // differ. true therefore only means that objB holds a new object, not that any
            // property was copied.
            return true;
        }
    }
}
