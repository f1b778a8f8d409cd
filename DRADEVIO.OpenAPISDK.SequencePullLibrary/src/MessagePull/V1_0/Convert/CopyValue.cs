/*
 * Converts objects between two parallel sets of interface types by reflection: one set under the
 * MessagePull1_0Library IF namespace and one under the SequencePullLibrary IF namespace. CopyTo
 * walks a table of dotted paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB, and writes the result to the output object with SetValue. AToB recurses
 * through properties and arrays. ConvertFullName maps a type name to its counterpart,
 * InstanceObject builds an empty counterpart, SeparateObject splits an array, and ToArrayObject
 * rebuilds a typed array from the converted elements. The only shared state is the two prefix
 * strings, which are set in the constructor and read only by ConvertFullName.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// Apart from the two prefix strings, which nothing changes after construction, the class keeps
    /// no state between calls. Every helper builds its own ArrayList, so one instance can be reused
    /// for many CopyTo or AToB calls in sequence.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of the MessagePull1_0Library side, ending in a dot. ConvertFullName appends a
        /// namespace name such as Common directly to it to form the string it searches for.
        /// </summary>
        private String strMessageHeader;
        /// <summary>
        /// Prefix of the SequencePullLibrary side, also ending in a dot. It is built the same way,
        /// so the two prefixes can be swapped for one another inside a full type name.
        /// </summary>
        private String strSdkIFHeader;

        /// <summary>
        /// These headers are the namespace prefixes of the two interface sets. ConvertFullName
        /// swaps one for the other.
        /// </summary>
        public CopyValue()
        {
            // The trailing dot is part of each prefix. The bare-prefix fallbacks at the end of
            // ConvertFullName therefore only match names that lie inside IF, not names that merely
            // start with the same letters.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one interface set to the matching name in the other, in
        /// either direction. The first test that matches wins, and Replace rewrites every
        /// occurrence of that prefix, including inside array or generic names. For example,
        /// "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtConfirmNS.Body" becomes
        /// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.Body", and the reverse input
        /// maps back.
        /// </summary>
        private String ConvertFullName(String s)
        {
            // Order matters. The specific namespace pairs must be tested before the general
            // "Common" pair and before the bare-header fallbacks. Otherwise names such as
            // CommonLibrarySettingNS would be caught by the shorter prefix, and renamed namespaces
            // would keep their old short name. A new pair must go above those general tests.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
            {
                // Only this one namespace is rewritten. If s also mentions a second, different IF
                // namespace, for example as a generic argument, that part keeps its old prefix,
                // because the method returns after the first match.
                return s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmNS"))
            {
                // Reverse of the pair above. The renaming between the sets is not uniform: Confirm
                // drops App and Ext, while DeviceInfo below also drops Res and Get. So each pair
                // is spelled out in both directions instead of being derived by a string rule.
                return s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtConfirmNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // This pair drops both the Res part and the Get verb. For example,
                // ...MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.Body becomes
                // ...SequencePullLibrary.IF.DeviceInfoNS.Body, and the reverse test maps it back.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS"))
            {
                // The Dev pairs follow one pattern. DevReqExtName becomes ReqName and
                // DevResExtName becomes ResName. For example, ...IF.DevReqExtAuthenticateNS.Body
                // becomes ...IF.ReqAuthenticateNS.Body on the SequencePullLibrary side.
                return s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResAuthenticateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetControlDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
            {
                // The long GetApplicationConfiguration names follow the same Dev pattern. Only the
                // Dev and Ext parts are removed; the Get verb stays, unlike in the DeviceInfo
                // pair.
                return s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetDataNS"))
            {
                // The GetData pair is the one whose PrintObject type ToArrayObject lists on both
                // sides. DevResExtGetDataNS.PrintObject and ResGetDataNS.PrintObject arrays are
                // rebuilt through these mapped names.
                return s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetDataNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetScreenNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetScreenNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtStartJobNS"))
            {
                // The StartJob request namespace also carries a PrintObject type. Its mapped name,
                // ReqStartJobNS.PrintObject, matches one of the ToArrayObject cases.
                return s.Replace(strMessageHeader + "DevReqExtStartJobNS", strSdkIFHeader + "ReqStartJobNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqStartJobNS", strMessageHeader + "DevReqExtStartJobNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtStartJobNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtStartJobNS", strSdkIFHeader + "ResStartJobNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResStartJobNS"))
            {
                return s.Replace(strSdkIFHeader + "ResStartJobNS", strMessageHeader + "DevResExtStartJobNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtDisconnectNS"))
            {
                // Rpt namespaces map the same way as the Req and Res ones, dropping Dev and Ext.
                // For example, DevRptExtDisconnectNS becomes RptDisconnectNS.
                return s.Replace(strMessageHeader + "DevRptExtDisconnectNS", strSdkIFHeader + "RptDisconnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptDisconnectNS"))
            {
                return s.Replace(strSdkIFHeader + "RptDisconnectNS", strMessageHeader + "DevRptExtDisconnectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevReqExtSetPrintLimitationNS", strSdkIFHeader + "ReqSetPrintLimitationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetPrintLimitationNS", strMessageHeader + "DevReqExtSetPrintLimitationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtSetPrintLimitationNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtSetPrintLimitationNS", strSdkIFHeader + "ResSetPrintLimitationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetPrintLimitationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetPrintLimitationNS", strMessageHeader + "DevResExtSetPrintLimitationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtDeleteObjectNS"))
            {
                // DeleteObject request names map here. The resulting ReqDeleteObjectNS.PrintObject
                // is one of the element types ToArrayObject can rebuild as an array.
                return s.Replace(strMessageHeader + "DevReqExtDeleteObjectNS", strSdkIFHeader + "ReqDeleteObjectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteObjectNS", strMessageHeader + "DevReqExtDeleteObjectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtDeleteObjectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtDeleteObjectNS", strSdkIFHeader + "ResDeleteObjectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteObjectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteObjectNS", strMessageHeader + "DevResExtDeleteObjectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptJobStatusNS"))
            {
                return s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // This namespace keeps its name on both sides, so only the prefix changes. For
                // example, ...MessagePull1_0Library.IF.DeviceCommunicationSettingNS.X becomes
                // ...SequencePullLibrary.IF.DeviceCommunicationSettingNS.X.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // This test covers every namespace under IF whose name begins with Common, such as
                // Common.ControlNS, Common.DirectoryNS or Common.PrintFunctionInformationNS. A
                // nested type like ...IF.Common.ControlNS.Selection therefore maps to
                // ...IF.Common.ControlNS.Selection under the other prefix.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // StatusInfoNS keeps its name too. Its StatusErrorInfo type is among the array
                // element types that ToArrayObject can rebuild on both sides.
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConnectNS"))
            {
                // The Connect pairs sit after the general Common test. Neither ConnectNS name
                // starts with Common, so that earlier test cannot catch them, and their place in
                // the chain does not change the result.
                return s.Replace(strMessageHeader + "DevReqExtConnectNS", strSdkIFHeader + "ReqConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConnectNS", strMessageHeader + "DevReqExtConnectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevResExtConnectNS"))
            {
                return s.Replace(strMessageHeader + "DevResExtConnectNS", strSdkIFHeader + "ResConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConnectNS", strMessageHeader + "DevResExtConnectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader))
            {
                // Fallback for any other namespace under the MessagePull1_0Library IF prefix. The
                // prefix is swapped and the rest of the name kept as is, so
                // ...MessagePull1_0Library.IF.Other.Type becomes
                // ...SequencePullLibrary.IF.Other.Type. A name containing neither prefix, such as
                // System.Int32, reaches the final return unchanged.
                return s.Replace(strMessageHeader, strSdkIFHeader);
            }
            else if (0 <= s.IndexOf(strSdkIFHeader))
            {
                return s.Replace(strSdkIFHeader, strMessageHeader);
            }
            else
                return s;
        }

        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array, so it can be assigned
        /// to a typed property. It returns null for a null list, an empty list, or an element type
        /// that has no case below.
        /// </summary>
        private Object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list makes AToB report failure for the whole array, and CopyTo then leaves
            // the destination property as it was.
            if (ar == null)
            {
                return null;
            }
            else
            {
                // With a count of zero, control falls through to the final return null. An empty
                // source array therefore makes AToB return false rather than produce an empty
                // typed array.
                if (0 < ar.Count)
                {
                    // obj ends up as the first non-null element. It stays null if every element is
                    // null.
                    Object obj = null;
                    //最初のデータを取得 
                    int i = 0;
                    //データがnullの場合は値が返って来るまで探す
                    for (; i < ar.Count; i++)
                    {
                        //データがnullの場合はスル-
                        if (ar[i] != null)
                        {
                            //最初のデータを取得
                            obj = ar[i];
                            // Stopping at the first hit means later elements never influence the
                            // chosen type. For [null, Selection, Selection], the element at index
                            // 1 picks the Selection case, and slot 0 stays null in the result.
                            break;
                        }
                    }

                    // Only the first non-null element decides the array type. Every other element
                    // is cast to that type. Null entries stay null in the typed array.
                    if (obj == null)
                    {
                        // An all-null list yields null here. For example, an array in which every
                        // element failed to convert gives false from AToB instead of an array full
                        // of nulls.
                        return null;
                    }
                    // The switch compares full type name strings rather than Type objects. A type
                    // from either set is matched only by its exact namespace, and an element type
                    // with no case reaches default and then the final null.
                    switch (obj.GetType().FullName)
                    {
                        // Each case below names a type from one of the two interface sets.
                        // Supporting a new array property means adding a case for each side.
                        case "System.String":
                            // The array is sized to the full list length, null slots included, so
                            // every index lines up with the same index in the source array.
                            string[] retStrArray = new String[ar.Count];
                            // i is reused from the search above and reset to 0. This way slots
                            // before the first non-null element, which hold null, are copied as
                            // well.
                            for (i = 0; i < ar.Count; i++)
                                retStrArray[i] = (string)ar[i];

                            return retStrArray;


                        // Here a MessagePull1_0Library element type gives an array of that same
                        // type. The array's side is decided entirely by the type of the converted
                        // elements that AToB produced, not by the source array.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.ControlNS.Selection":
                            MessagePull1_0Library.IF.Common.ControlNS.Selection[] MP1_Common_ControlNS_Selection_objArray = new MessagePull1_0Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_ControlNS_Selection_objArray[i] = (MessagePull1_0Library.IF.Common.ControlNS.Selection)ar[i];

                            return MP1_Common_ControlNS_Selection_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.LinkButtonNS.LinkButton":
                            MessagePull1_0Library.IF.Common.LinkButtonNS.LinkButton[] MP1_Common_LinkButtonNS_LinkButton_objArray = new MessagePull1_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_LinkButtonNS_LinkButton_objArray[i] = (MessagePull1_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];

                            return MP1_Common_LinkButtonNS_LinkButton_objArray;


                        // Selection exists in both ControlNS and SelectionDataNS under Common.
                        // Each full name has its own case, because the switch matches full names
                        // and not short names.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.SelectionDataNS.Selection":
                            MessagePull1_0Library.IF.Common.SelectionDataNS.Selection[] MP1_Common_SelectionDataNS_Selection_objArray = new MessagePull1_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_SelectionDataNS_Selection_objArray[i] = (MessagePull1_0Library.IF.Common.SelectionDataNS.Selection)ar[i];

                            return MP1_Common_SelectionDataNS_Selection_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.ValueListListNS.ValueList":
                            MessagePull1_0Library.IF.Common.ValueListListNS.ValueList[] MP1_Common_ValueListListNS_ValueList_objArray = new MessagePull1_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_ValueListListNS_ValueList_objArray[i] = (MessagePull1_0Library.IF.Common.ValueListListNS.ValueList)ar[i];

                            return MP1_Common_ValueListListNS_ValueList_objArray;


                        // This is the SequencePullLibrary counterpart of the ControlNS.Selection
                        // case above. Both are needed because AToB can convert arrays in either
                        // direction between the sets.
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                            SequencePullLibrary.IF.Common.ControlNS.Selection[] SP_Common_ControlNS_Selection_objArray = new SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_ControlNS_Selection_objArray[i] = (SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];

                            return SP_Common_ControlNS_Selection_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                            SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] SP_Common_LinkButtonNS_LinkButton_objArray = new SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_LinkButtonNS_LinkButton_objArray[i] = (SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];

                            return SP_Common_LinkButtonNS_LinkButton_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                            SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] SP_Common_SelectionDataNS_Selection_objArray = new SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_SelectionDataNS_Selection_objArray[i] = (SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];

                            return SP_Common_SelectionDataNS_Selection_objArray;


                        // StatusErrorInfo follows the same steps as every case here: allocate at
                        // the list length, cast each slot to the element type, and return the
                        // typed array.
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] SP_StatusInfoNS_StatusErrorInfo_objArray = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_StatusInfoNS_StatusErrorInfo_objArray[i] = (SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                            return SP_StatusInfoNS_StatusErrorInfo_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                            SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] SP_Common_ValueListListNS_ValueList_objArray = new SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_ValueListListNS_ValueList_objArray[i] = (SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];

                            return SP_Common_ValueListListNS_ValueList_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                            SequencePullLibrary.IF.Common.ControlNS.Control[] SP_Common_ControlNS_Control_objArray = new SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_ControlNS_Control_objArray[i] = (SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];

                            return SP_Common_ControlNS_Control_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.ControlNS.Control":
                            MessagePull1_0Library.IF.Common.ControlNS.Control[] MP1_Common_ControlNS_Control_objArray = new MessagePull1_0Library.IF.Common.ControlNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_ControlNS_Control_objArray[i] = (MessagePull1_0Library.IF.Common.ControlNS.Control)ar[i];

                            return MP1_Common_ControlNS_Control_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.StatusInfoNS.StatusErrorInfo":
                            MessagePull1_0Library.IF.StatusInfoNS.StatusErrorInfo[] MP1_StatusInfoNS_StatusErrorInfo_objArray = new MessagePull1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_StatusInfoNS_StatusErrorInfo_objArray[i] = (MessagePull1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                            return MP1_StatusInfoNS_StatusErrorInfo_objArray;


                        // The Authentication and PrintFunctionInformation types below are all in
                        // Common namespaces. ConvertFullName maps their names through the general
                        // Common test, which leaves the path after the prefix unchanged.
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SP_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray = new SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray[i] = (SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                            return SP_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            MessagePull1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MP1_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray = new MessagePull1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray[i] = (MessagePull1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                            return MP1_Common_AuthenticationDeviceNS_AuthenticationDevice_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SP_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray = new SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray[i] = (SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                            return SP_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            MessagePull1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MP1_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray = new MessagePull1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray[i] = (MessagePull1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                            return MP1_Common_AuthenticationInformationNS_AuthenticationServerInformation_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SP_Common_PrintFunctionInformationNS_InterpreterInfo_objArray = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_PrintFunctionInformationNS_InterpreterInfo_objArray[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                            return SP_Common_PrintFunctionInformationNS_InterpreterInfo_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MP1_Common_PrintFunctionInformationNS_InterpreterInfo_objArray = new MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_PrintFunctionInformationNS_InterpreterInfo_objArray[i] = (MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                            return MP1_Common_PrintFunctionInformationNS_InterpreterInfo_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SP_Common_PrintFunctionInformationNS_RawPortInfo_objArray = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_PrintFunctionInformationNS_RawPortInfo_objArray[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                            return SP_Common_PrintFunctionInformationNS_RawPortInfo_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MP1_Common_PrintFunctionInformationNS_RawPortInfo_objArray = new MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_PrintFunctionInformationNS_RawPortInfo_objArray[i] = (MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                            return MP1_Common_PrintFunctionInformationNS_RawPortInfo_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SP_Common_PrintFunctionInformationNS_Queue_objArray = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_PrintFunctionInformationNS_Queue_objArray[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                            return SP_Common_PrintFunctionInformationNS_Queue_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                            MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] MP1_Common_PrintFunctionInformationNS_Queue_objArray = new MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_PrintFunctionInformationNS_Queue_objArray[i] = (MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                            return MP1_Common_PrintFunctionInformationNS_Queue_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SP_Common_PrintFunctionInformationNS_PrinterUri_objArray = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_PrintFunctionInformationNS_PrinterUri_objArray[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                            return SP_Common_PrintFunctionInformationNS_PrinterUri_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MP1_Common_PrintFunctionInformationNS_PrinterUri_objArray = new MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_PrintFunctionInformationNS_PrinterUri_objArray[i] = (MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                            return MP1_Common_PrintFunctionInformationNS_PrinterUri_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SP_Common_PrintFunctionInformationNS_Operation_objArray = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_PrintFunctionInformationNS_Operation_objArray[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                            return SP_Common_PrintFunctionInformationNS_Operation_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                            MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] MP1_Common_PrintFunctionInformationNS_Operation_objArray = new MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_PrintFunctionInformationNS_Operation_objArray[i] = (MessagePull1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                            return MP1_Common_PrintFunctionInformationNS_Operation_objArray;


                        // PrintObject appears in three request and response namespaces on each
                        // side, with one case per full name. Each case is reached through a
                        // different ConvertFullName pair, such as DevReqExtDeleteObjectNS to
                        // ReqDeleteObjectNS.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                            MessagePull1_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[] MP1_DevReqExtDeleteObjectNS_PrintObject_objArray = new MessagePull1_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_DevReqExtDeleteObjectNS_PrintObject_objArray[i] = (MessagePull1_0Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];

                            return MP1_DevReqExtDeleteObjectNS_PrintObject_objArray;


                        // SequencePullLibrary counterpart of the DevReqExtDeleteObjectNS case
                        // above. Elements carry this name when the conversion goes toward the
                        // SequencePullLibrary set.
                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                            SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] SP_ReqDeleteObjectNS_PrintObject_objArray = new SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_ReqDeleteObjectNS_PrintObject_objArray[i] = (SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];

                            return SP_ReqDeleteObjectNS_PrintObject_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtStartJobNS.PrintObject":
                            MessagePull1_0Library.IF.DevReqExtStartJobNS.PrintObject[] MP1_DevReqExtStartJobNS_PrintObject_objArray = new MessagePull1_0Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_DevReqExtStartJobNS_PrintObject_objArray[i] = (MessagePull1_0Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];

                            return MP1_DevReqExtStartJobNS_PrintObject_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                            SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] SP_ReqStartJobNS_PrintObject_objArray = new SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_ReqStartJobNS_PrintObject_objArray[i] = (SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];

                            return SP_ReqStartJobNS_PrintObject_objArray;


                        // The GetData response pair maps DevResExtGetDataNS.PrintObject to
                        // ResGetDataNS.PrintObject. Its counterpart is the next case.
                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetDataNS.PrintObject":
                            MessagePull1_0Library.IF.DevResExtGetDataNS.PrintObject[] MP1_DevResExtGetDataNS_PrintObject_objArray = new MessagePull1_0Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_DevResExtGetDataNS_PrintObject_objArray[i] = (MessagePull1_0Library.IF.DevResExtGetDataNS.PrintObject)ar[i];

                            return MP1_DevResExtGetDataNS_PrintObject_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                            SequencePullLibrary.IF.ResGetDataNS.PrintObject[] SP_ResGetDataNS_PrintObject_objArray = new SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_ResGetDataNS_PrintObject_objArray[i] = (SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];

                            return SP_ResGetDataNS_PrintObject_objArray;


                        case "DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.DirectoryNS.Directory":
                            MessagePull1_0Library.IF.Common.DirectoryNS.Directory[] MP1_Common_DirectoryNS_Directory_objArray = new MessagePull1_0Library.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                MP1_Common_DirectoryNS_Directory_objArray[i] = (MessagePull1_0Library.IF.Common.DirectoryNS.Directory)ar[i];

                            return MP1_Common_DirectoryNS_Directory_objArray;


                        case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                            SequencePullLibrary.IF.Common.DirectoryNS.Directory[] SP_Common_DirectoryNS_Directory_objArray = new SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                                SP_Common_DirectoryNS_Directory_objArray[i] = (SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];

                            return SP_Common_DirectoryNS_Directory_objArray;


                        // An unknown element type breaks out here and shares the final null return
                        // with the null and empty cases.
                        default:
                            break;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks a dotted path from obj and returns the value at its end. Segment 0 is the root
        /// type name and is skipped. For example, "X.Body.Status" reads obj.Body, then Body.Status.
        /// A one-segment path returns obj itself.
        /// </summary>
        private Object GetTargetObject(String target, Object obj)
        {
            // arObj keeps every object reached so far. The object at index i - 1 is the parent for
            // segment i, so the list grows by one entry for each segment walked.
            System.Collections.ArrayList arObj = new System.Collections.ArrayList();
            // Splitting "X.Body.Status" gives three segments. The loop visits indexes 1 and 2
            // only, because index 0 is the root type name.
            String[] targetArray = target.Split(new char[] { '.' });
            arObj.Add(obj);
            for (int i = 1; i < targetArray.Length; i++)
            {
                // The property is looked up on the runtime type of the current object, by exact
                // name. GetProperty with only a name searches public properties, so a non-public
                // property on the path also ends the walk with null.
                PropertyInfo info = arObj[i - 1].GetType().GetProperty(targetArray[i]);
                // A missing property or a null value on the way ends the walk with null, rather
                // than an exception. Callers treat null as "nothing to copy".
                if (info == null)
                {
                    return null;
                }
                // Passing null as the index arguments reads an ordinary, non-indexed property.
                Object retObj = info.GetValue(arObj[i - 1], null);
                if (retObj == null)
                {
                    return null;
                }
                else
                {
                    arObj.Add(retObj);
                }
            }
            // The last element is the leaf value. For "X.Body.Status", arObj holds obj, then Body,
            // then Status, and Status is returned.
            return arObj[arObj.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the type that corresponds to typeName on the other side.
        /// String has no parameterless constructor, so "" is used instead. NetworkCredential is
        /// shared by both sides and is created directly.
        /// </summary>
        private Object InstanceObject(String typeName)
        {
            // String is matched by its exact full name. AToB later replaces this empty string with
            // the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential lives under System. AToB's System shortcut therefore returns
                // the source credential itself instead of keeping this new, empty one.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull1_0Library"))
            {
                // A MessagePull1_0Library type name is mapped to its other-side name and given to
                // the Instance class that this namespace resolves to, not the
                // MessagePull1_0Library one.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name lands here, including SequencePullLibrary types and System
                // types other than the two above. A name with neither IF prefix reaches Create
                // unchanged, for example System.Int32.
                DRADEVIO.OpenAPISDK.MessagePull1_0Library.Instance instance = new MessagePull1_0Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements as Object[], so AToB can convert them one by one. It
        /// returns null for null input.
        /// </summary>
        private Object[] SeparateObject(Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else
            {
                // Arrays of System types, such as String[], are cast directly. The length test
                // keeps Substring in range. Arrays of library types are handed to the matching
                // Instance.Separate.
                if (7 < obj.GetType().FullName.Length)
                {
                    // A String array has the full name "System.String[]". Its first seven
                    // characters match, so the array is returned directly, viewed as Object[].
                    if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        return (Object[])obj;
                    }
                }
                // An array's full name includes its element type. The element type's namespace
                // therefore decides which Instance class is asked to split the array.
                if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull1_0Library"))
                {
                    Instance instance = new Instance();
                    return instance.Separate(obj);
                }
                else
                {
                    DRADEVIO.OpenAPISDK.MessagePull1_0Library.Instance instance = new MessagePull1_0Library.Instance();
                    return instance.Separate(obj);
                }
            }
        }

        /// <summary>
        /// Assigns Value to the property at the end of the dotted path str, again skipping segment
        /// 0. The intermediate objects are read, not created, so they must already exist on obj. It
        /// returns false when a property name is not found or an object on the way is null.
        /// Properties set before that point stay set.
        /// </summary>
        private bool SetValue(Object obj, String[] str, Object Value)
        {
            // Unlike GetTargetObject, arObj is not extended on the last segment. The owner of the
            // leaf property stays the last element in the list.
            System.Collections.ArrayList arObj = new System.Collections.ArrayList();
            arObj.Add(obj);

            PropertyInfo info = null;

            // A one-segment path never enters the loop. Nothing is written, and the method returns
            // true.
            for (int i = 1; i < str.Length; i++)
            {
                // arObj[i - 1] is always the last element here, because each earlier step appended
                // exactly one object.
                info = arObj[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }

                // On the last segment, the value is assigned to the most recently reached object.
                // On earlier segments, the walk moves one level deeper.
                if (i + 1 == str.Length)
                {
                    // For "X.Body.Status", i reaches 2 on the last segment, and Status is set on
                    // the Body object read when i was 1. PropertyInfo.SetValue throws if Value
                    // does not fit the property type or the property has no setter.
                    info.SetValue(arObj[arObj.Count - 1], Value, null);
                }
                else
                {
                    // On an earlier segment, the existing intermediate object is read. It is never
                    // created, so a null on the path stops the write with false.
                    Object retObj = info.GetValue(arObj[i - 1], null);
                    if (retObj == null)
                    {
                        return false;
                    }
                    arObj.Add(retObj);
                }
            }

            // Reaching this point means the last segment was assigned, or the path had only its
            // root segment.
            return true;
        }

        /// <summary>
        /// Copies every value listed in the table from input to output. Each table row holds two
        /// dotted paths, one per side. bTo true reads column 1 and writes column 0; false does the
        /// reverse. Both objects must be non-null.
        /// </summary>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            // Both objects are checked before any table row is read, so a null argument throws
            // before anything on output changes.
            if (input == null)
                throw new System.ArgumentNullException("input");

            if (output == null)
                throw new System.ArgumentNullException("output");

            // item1 is the column read from input and item2 the column written on output. They are
            // always opposite, one 0 and one 1.
            int item1 = 0;
            int item2 = 0;
            // For example, bTo true reads table[i, 1] on input and writes table[i, 0] on output,
            // and bTo false swaps the columns.
            if (bTo)
            {
                item1 = 1;
            }
            else
            {
                item2 = 1;
            }

            // table.Length counts every cell, so for a two-column table, Length / 2 is the row
            // count. For example, a 12-cell table has 6 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is walked before the type test below, so it is read even for
                // rows that are skipped later. A missing or null source property gives null, and
                // AToB then returns false.
                Object inobj = GetTargetObject(table[i, item1], input);
                // outobj stays null for rows whose root name does not match output, and those rows
                // write nothing.
                Object outobj = null;
                // The first segment of a path names the root type and is never walked as a
                // property. A row is used only when that segment equals output's short type name,
                // so one table can serve several message types. Rows for other types are skipped
                // quietly.
                if (output.GetType().Name == table[i, item2].Split('.')[0])
                {
                    // If the walk stops early because something on the path is missing or null,
                    // outobj is null, and AToB then builds a fresh counterpart object instead.
                    outobj = GetTargetObject(table[i, item2], output);
                    // outobj is passed in holding the current value at the destination path, or
                    // null. AToB may replace it with a newly built object. The destination is
                    // written back only when AToB reports success, so a null source leaves the
                    // existing output value untouched.
                    if (AToB(inobj, ref outobj))
                    {
                        // The split path keeps the root type name as segment 0, and SetValue skips
                        // it just as GetTargetObject does. If an intermediate object on output is
                        // null, SetValue writes nothing for this row.
                        SetValue(output, (table[i, item2]).Split('.'), outobj);
                    }
                }
            }
        }

        /// <summary>
        /// Builds in objB an equivalent of objA, taken from the other interface set. It returns
        /// false only when objA is null or no counterpart could be built. On success, objB holds
        /// the result. For non-array input, any value passed in objB is replaced by a new instance.
        /// </summary>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null input falls straight to the final return false, so callers keep whatever
            // value they passed in objB.
            if (objA != null)
            {
                // Arrays are converted element by element, recursively. An element that cannot be
                // converted is stored as null, so the result keeps the same length and positions
                // as the source.
                if (objA.GetType().IsArray)
                {
                    // listA collects the converted elements in source order, one entry per
                    // element, with null for each element that failed.
                    System.Collections.ArrayList listA = new System.Collections.ArrayList();
                    // objList comes from SeparateObject. For a String array it is the source array
                    // itself, viewed as Object[].
                    Object[] objList = SeparateObject(objA);

                    foreach (Object item in objList)
                    {
                        Object objTmpB = null;
                        // Each element starts from a null target, so the conversion of one element
                        // never reuses the object built for another.
                        if (AToB(item, ref objTmpB))
                        {
                            listA.Add(objTmpB);
                        }
                        else
                        {
                            listA.Add(null);
                        }
                    }
                    // The array's element type comes from the first non-null converted element. An
                    // empty result, or an element type not listed in ToArrayObject, gives null and
                    // so returns false.
                    objB = ToArrayObject(listA);

                    if (objB == null)
                    {
                        return false;
                    }
                    return true;

                }
                else
                {
                    // A counterpart instance is created from the mapped type name before any
                    // property is read. For a String source this gives "", which is replaced
                    // below.
                    objB = InstanceObject(objA.GetType().FullName);
                    // Instance creation comes before the System shortcut below. A System value
                    // type such as Int32 reaches that shortcut only if Create returns an object; a
                    // null here returns false, and CopyTo leaves the destination as it was.
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        if ((objA.GetType() == null) || (objB.GetType() == null))
                        {
                            return false;
                        }
                        // Properties are copied only when both short type names agree. If they
                        // differ, the new empty instance is still returned as a success.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {

                            // System types such as String are not broken down into properties. The
                            // source reference itself is used as the result. The length test keeps
                            // Substring from failing on names shorter than seven characters.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                // For example, a String "abc" has the full name System.String.
                                // objB becomes that same "abc" reference, and the empty string
                                // from InstanceObject is dropped.
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }
                            // Each source property is matched by name on the target. Properties
                            // with no match are ignored. Each value is converted recursively, and
                            // the current target value is passed in so a failed conversion leaves
                            // it as it was.
                            foreach (PropertyInfo item in objA.GetType().GetProperties())
                            {
                                // Target properties are found by name on objB's type. A property
                                // named differently in the two sets is not copied, and target
                                // properties with no source of the same name keep their initial
                                // values.
                                PropertyInfo infoKey = objB.GetType().GetProperty(item.Name);
                                if (infoKey != null)
                                {
                                    // tmpObj starts as the target's current value. For a nested
                                    // non-array object, AToB replaces it with a new instance, so
                                    // the starting value survives only when conversion fails, for
                                    // example for a null source property.
                                    Object tmpObj = infoKey.GetValue(objB, null);
                                    if (AToB(item.GetValue(objA, null), ref tmpObj))
                                    {
                                        // Only successful conversions are written. A null source
                                        // property therefore leaves the target property at the
                                        // value the new instance was created with.
                                        infoKey.SetValue(objB, tmpObj, null);
                                    }
                                }
                            }
                        }
                        // Reached both after a property copy and when the short type names differ.
                        // In the second case objB is the empty counterpart built above.
                        return true;
                    }
                }
            }
            // Only the null-input path ends here. Every non-null input returns earlier, either
            // with true or with false.
            return false;
        }
    }
}
