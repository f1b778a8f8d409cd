/*
 * Converts objects between two parallel families of message types by reflection: one family sits
 * under the MessagePullBrowser4_5Library segment and the other under SequencePullLibrary. CopyTo
 * walks a two-column table of dotted property paths. For each row it reads the source value with
 * GetTargetObject, converts it with AToB and writes the result with SetValue. AToB recurses
 * through arrays and public properties, and it creates each counterpart object through
 * InstanceObject. InstanceObject gets the counterpart type name from ConvertFullName, which relies
 * on the namespace key pairs built in the constructor. Converted arrays are rebuilt as typed
 * arrays by ToArrayObject, and the key list is written only by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using IFCommonControlNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS;
using IFCommonSelectionDataNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS;
using IFCommonLinkButtonNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS;
using IFCommonValueListListLNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using IFCommonAuthenticationDeviceNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS;
using MPBrowserCommonAuthenticationDeviceNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.AuthenticationDeviceNS;
using IFCommonAuthenticationInfomarionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS;
using MPBrowserCommonAuthenticationInfomarionNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.AuthenticationInformationNS;
using IFCommonPrintFunctionInformationNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS;
using MPBrowserCommonPrintFunctionInformationNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS;
using ReqDeleteObjectNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using ReqStartJobNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using ResGetDataNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using IFCommonDirectoryNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS;
using MPBrowserResExtGetDataNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtGetDataNS;
using MessageNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library;
using MPBrowserSequenceNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    /// <summary>
    /// Value copier class
    /// </summary>
    /// 
    internal class CopyValue
    {
        #region constant
        //Message NameSpace Key
        private const string MESSAGE_HEADER = "MessagePullBrowser4_5Library";
        /// <summary>
        /// These two values are the third dotted segment (index 2) of a type full name, which
        /// ConvertFullName checks and swaps for the other one.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequencePullLibrary";
        #endregion

        #region Variable
        /// <summary>
        /// Ordered list of KeyPair items, each pairing a namespace segment on one side with its
        /// counterpart, such as "ReqStartJobNS" with "DevReqExtStartJobNS". Order matters because
        /// ConvertFullName takes the first pair whose Key1 or Key2 matches.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();
        #endregion

        #region MethodPublic
        /// <summary>
        /// Value copier class Constructor
        /// </summary>
        ///
        public CopyValue()
        {
            //App->Dev request namespace
            AddAppReqNameSpaceKey("UserLogout");
            // Each App request name adds two pairs. For example, "Confirm" pairs "ReqConfirmNS"
            // with "AppReqExtConfirmNS" and "ResConfirmNS" with "AppResExtConfirmNS".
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
            // ChangeScreen is already registered a few lines up, so these pairs come after
            // identical ones and are never the first match in ConvertFullName.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            //Dev->App request namespace
            AddDevReqNameSpaceKey("Authenticate");
            // Dev request names pair with DevReqExt/DevResExt names instead. For example,
            // "GetData" pairs "ResGetDataNS" with "DevResExtGetDataNS", the namespace of the
            // MessageButton handled in ToArrayObject.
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
            // GetAccountMap is also registered above as an App request, so "ReqGetAccountMapNS"
            // and "ResGetAccountMapNS" already convert to the AppReqExt/AppResExt names. The pairs
            // added here only take effect when converting "DevReqExtGetAccountMapNS" or
            // "DevResExtGetAccountMapNS" back to the short names.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            //Dev->App report namespace
            AddDevRptNameSpaceKey("Disconnect");
            // Reports add a single Rpt pair and no response pair, such as "RptJobStatusNS" with
            // "DevRptExtJobStatusNS".
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            //Special namespace
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            // These pairs don't follow the prefix pattern and are added last. As a result,
            // "AppReqExtStartJobNS" converts to "ReqStartPrintJobNS", while "ReqStartJobNS" still
            // pairs with "DevReqExtStartJobNS" from the Dev request list.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        #region MethodPrivate
        /// <summary>
        /// Swaps the library segment (index 2) and the namespace segment (index 4) of a dotted type
        /// name so that a type on one side names its counterpart on the other. For example,
        /// "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton"
        /// becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton". Each
        /// swap works in both directions.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Split keeps empty segments, so joining the pieces again with '.' gives back the same
            // separators.
            string[] temp = s.Split('.');
            // The header swap needs at least four segments. A name whose index 2 is neither header
            // keeps that segment unchanged.
            if (temp.Length > 3)
            {
                if (temp[2].Equals(MESSAGE_HEADER))
                {
                    temp[2] = SEQUENCE_HEADER;
                }
                else if (temp[2].Equals(SEQUENCE_HEADER))
                {
                    temp[2] = MESSAGE_HEADER;
                }
            }

            // The namespace swap needs six or more segments, so there is a type name after index
            // 4. In the summary example, temp[4] "DevResExtGetDataNS" matches Key2 of the GetData
            // pair and becomes Key1 "ResGetDataNS".
            if (temp.Length > 5)
            {
                // Testing Key1 and Key2 in one pass makes the lookup work in both directions. The
                // break stops a segment from being swapped twice, and a segment found in no pair
                // is left as it was.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(temp[4]))
                    {
                        temp[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(temp[4]))
                    {
                        temp[4] = key.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with '.' separators, giving the counterpart full name.
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < temp.Length; i++)
            {
                if (i != 0)
                    result.Append(".");
                result.Append(temp[i]);
            }
            return result.ToString();
        }

        #region NameSpace Key Add
        /// <summary>
        /// Registers the request and response pairs for a message the App side starts. The short
        /// Req/Res names pair with AppReqExt/AppResExt names.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));

        }
        /// <summary>
        /// Same as the App variant, but the short names pair with DevReqExt/DevResExt names.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));

        }
        /// <summary>
        /// Reports have no response, so only one Rpt pair is added.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        #endregion
        /// <summary>
        /// Packs a list of converted items into a typed array, choosing the element type from the
        /// first non-null item. If every item is null, the type is not listed, or the list is
        /// empty, the result is null and AToB then reports failure. Every non-null item must
        /// share the first item's type, or the cast throws.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list also yields null, which AToB treats as failure.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object obj = null;
                // Scans for the first non-null item. Null items stand for elements AToB could not
                // convert, and they don't decide the array type.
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
                // The typed array is picked by the item's full type name. AToB fills the list with
                // counterpart objects, so for several types both library variants are listed.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            // Each typed array has ar.Count slots, so null items stay null at
                            // their original index.
                            string[] result = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (string)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            IFCommonControlNS.Selection[] result = new IFCommonControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonControlNS.Selection)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            IFCommonLinkButtonNS.LinkButton[] result = new IFCommonLinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonLinkButtonNS.LinkButton)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            IFCommonSelectionDataNS.Selection[] result = new IFCommonSelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonSelectionDataNS.Selection)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            StatusErrorInfo[] result = new StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (StatusErrorInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            IFCommonValueListListLNS.ValueList[] result = new IFCommonValueListListLNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonValueListListLNS.ValueList)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            IFCommonControlNS.Control[] result = new IFCommonControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonControlNS.Control)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageNS.IF.StatusInfoNS.StatusErrorInfo[] result = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MessageNS.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            IFCommonAuthenticationDeviceNS.AuthenticationDevice[] result = new IFCommonAuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonAuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MPBrowserCommonAuthenticationDeviceNS.AuthenticationDevice[] result = new MPBrowserCommonAuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonAuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            IFCommonAuthenticationInfomarionNS.AuthenticationServerInformation[] result = new IFCommonAuthenticationInfomarionNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonAuthenticationInfomarionNS.AuthenticationServerInformation)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MPBrowserCommonAuthenticationInfomarionNS.AuthenticationServerInformation[] result = new MPBrowserCommonAuthenticationInfomarionNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonAuthenticationInfomarionNS.AuthenticationServerInformation)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            IFCommonPrintFunctionInformationNS.InterpreterInfo[] result = new IFCommonPrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonPrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MPBrowserCommonPrintFunctionInformationNS.InterpreterInfo[] result = new MPBrowserCommonPrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonPrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            IFCommonPrintFunctionInformationNS.RawPortInfo[] result = new IFCommonPrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonPrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MPBrowserCommonPrintFunctionInformationNS.RawPortInfo[] result = new MPBrowserCommonPrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonPrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            IFCommonPrintFunctionInformationNS.Queue[] result = new IFCommonPrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonPrintFunctionInformationNS.Queue)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MPBrowserCommonPrintFunctionInformationNS.Queue[] result = new MPBrowserCommonPrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonPrintFunctionInformationNS.Queue)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            IFCommonPrintFunctionInformationNS.PrinterUri[] result = new IFCommonPrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonPrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MPBrowserCommonPrintFunctionInformationNS.PrinterUri[] result = new MPBrowserCommonPrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonPrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            IFCommonPrintFunctionInformationNS.Operation[] result = new IFCommonPrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonPrintFunctionInformationNS.Operation)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MPBrowserCommonPrintFunctionInformationNS.Operation[] result = new MPBrowserCommonPrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserCommonPrintFunctionInformationNS.Operation)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            ReqDeleteObjectNS.PrintObject[] result = new ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (ReqDeleteObjectNS.PrintObject)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            ReqStartJobNS.PrintObject[] result = new ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (ReqStartJobNS.PrintObject)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            ResGetDataNS.PrintObject[] result = new ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (ResGetDataNS.PrintObject)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            IFCommonDirectoryNS.Directory[] result = new IFCommonDirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (IFCommonDirectoryNS.Directory)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MPBrowserResExtGetDataNS.MessageButton[] result = new MPBrowserResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (MPBrowserResExtGetDataNS.MessageButton)ar[i];
                            }
                            return result;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            ResGetDataNS.MessageButton[] result = new ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                result[i] = (ResGetDataNS.MessageButton)ar[i];
                            }
                            return result;
                        }
                    // Any element type not listed above, value types such as System.Int32
                    // included, falls through to the null result.
                    default:
                        break;
                }
            }

            return null;
        }
        /// <summary>
        /// Follows the dotted path target from obj, skipping segment 0, which stands for obj
        /// itself. For a path like "Root.Data.Name" it returns obj.Data.Name. A missing public
        /// property or a null value along the way yields null, and a path of one segment returns
        /// obj.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            string[] strs = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < strs.Length; i++)
            {
                // ar holds every object reached so far, so ar[i - 1] is the parent for segment i.
                System.Reflection.PropertyInfo prop = ar[i - 1].GetType().GetProperty(strs[i]);
                if (prop == null)
                {
                    return null;
                }
                object temp = prop.GetValue(ar[i - 1], null);
                if (temp == null)
                {
                    return null;
                }
                ar.Add(temp);
            }
            return ar[ar.Count - 1];
        }
        /// <summary>
        /// Creates an empty object of the counterpart type for typeName, which AToB then fills as
        /// the copy target.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            //System.String
            if (typeName == "System.String")
            {
                // Only a placeholder: AToB replaces it with the source string itself, because both
                // short names are String and the type is under System.
                return "";
            }
            //System.Net.NetworkCredential
            if (typeName == "System.Net.NetworkCredential")
            {
                // As with strings, AToB then swaps this instance for the source credential object.
                return new System.Net.NetworkCredential();
            }
            // Names containing the MessagePullBrowser4_5Library segment go to the unqualified
            // Instance factory, and all others, other System types included, go to
            // MessageNS.Instance. Either way the name passed in is the counterpart built by
            // ConvertFullName.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library"))
            {
                Instance mI = new Instance();
                return mI.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageNS.Instance msMI = new MessageNS.Instance();
                return msMI.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Turns an array object into object[] so AToB can convert it element by element.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;

            // The length guard keeps Substring(0, 7) from throwing on full names shorter than
            // seven characters.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Arrays of System types are cast directly, for example string[], whose full
                    // name is "System.String[]". A reference-type array converts to object[]
                    // through array covariance.
                    return (object[])obj;
                }
            }
            // Arrays of library types are split by the factory chosen with the same library test
            // InstanceObject uses.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library"))
            {
                Instance mI = new Instance();
                return mI.Separate(obj);
            }
            else
            {
                MessageNS.Instance msMI = new MessageNS.Instance();
                return msMI.Separate(obj);
            }
        }
        /// <summary>
        /// Assigns Value at the end of the dotted path str, with str[0] standing for obj itself.
        /// The result is false if a property along the path does not exist or an intermediate
        /// object is null.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // parentObjs collects each object reached, starting with obj for str[0].
            System.Collections.ArrayList parentObjs = new System.Collections.ArrayList();
            parentObjs.Add(obj);
            System.Reflection.PropertyInfo prop = null;
            for (int i = 1; i < str.Length; i++)
            {
                prop = parentObjs[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    return false;
                }
                //最終のValueならSetする
                bool bFinish = false;
                // On the last segment, parentObjs ends with the object reached by segment i - 1,
                // so the value goes onto the parent of the final property. For {"Root", "Data",
                // "Name"}, step 1 reads obj.Data and step 2 sets obj.Data.Name.
                if (i + 1 == str.Length)
                {
                    prop.SetValue(parentObjs[parentObjs.Count - 1], Value, null);
                    bFinish = true;
                }
                if (!bFinish)
                {
                    //Objectを取得
                    object obje = prop.GetValue(parentObjs[i - 1], null);
                    // A null intermediate object stops the write; nothing is created along the
                    // path.
                    if (obje == null)
                    {
                        return false;
                    }
                    parentObjs.Add(obje);
                }
            }
            // A path of only one segment skips the loop and returns true without writing anything.
            return true;
        }
        #endregion

        #region public method
        /// <summary>
        /// A → B or B → A
        /// </summary>
        /// <param name="bTo">bool</param>
        /// <param name="table">string[,]</param>
        /// <param name="input">B to A : B or A to B : A</param>
        /// <param name="output">B to A : A or A to B : B</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects must exist, because paths are resolved against them by reflection.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            int i = 0;
            int o = 0;
            // bTo picks the table column for each side. True reads input by column 1 and writes
            // output by column 0; false does the reverse.
            if (bTo)
            {
                i = 1; o = 0;
            }
            else
            {
                i = 0; o = 1;
            }
            // table.Length counts every cell, so for a two-column table half of it is the row
            // count. For example, a 3x2 table has Length 6 and three rows.
            for (int line = 0; line < table.Length / 2; line++)
            {
                object Source = GetTargetObject(table[line, i], input);
                object Distination = null;
                // A row applies only when the first segment of its output path equals the output
                // object's short type name. Other rows are skipped, so one table can hold rows for
                // several message types.
                if (output.GetType().Name == table[line, o].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it with a new
                    // converted object whenever Source is non-null.
                    Distination = GetTargetObject(table[line, o], output);
                    // A null Source, from a missing property or a null value, makes AToB return
                    // false, so the destination keeps its value.
                    if (AToB(Source, ref Distination))
                    {
                        // SetValue's result is not checked, so a null intermediate object on the
                        // output path means this row writes nothing.
                        SetValue(output, table[line, o].Split('.'), Distination);
                    }
                }

            }
        }
        /// <summary>
        /// copy to value
        /// </summary>
        /// <param name="objA">Copy source object</param>
        /// <param name="objB">Copy destination object</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source always fails and leaves objB unchanged; any non-null source replaces
            // objB.
            if (objA != null)
            {
                //配列かどうか

                System.Collections.ArrayList ar;
                // Arrays are converted element by element. An element that fails is stored as null
                // so positions stay aligned, and ToArrayObject builds the typed array from the
                // first non-null result.
                if (objA.GetType().IsArray)
                {
                    ar = new System.Collections.ArrayList();
                    object[] objs = SeparateObject(objA);
                    foreach (object obj in objs)
                    {
                        object objResult = null;
                        if (AToB(obj, ref objResult))
                        {
                            ar.Add(objResult);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {

                    // A non-array value gets a new counterpart instance, and a null from the
                    // factory means failure.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() != null || objB.GetType() != null)
                    {
                        // The new instance is filled only when both types have the same short
                        // name. Otherwise it is returned unfilled and the result is still true. A
                        // MessageButton from DevResExtGetDataNS becomes a
                        // ResGetDataNS.MessageButton, so the names match.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // Values whose type is under System, such as strings, are not copied:
                            // the source reference itself becomes the result, so both sides share
                            // it.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }

                            // Public properties are matched by name only. A source property with
                            // no same-named property on the counterpart is skipped.
                            System.Reflection.PropertyInfo[] Props = objA.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo Prop in Props)
                            {
                                //同じ名前
                                System.Reflection.PropertyInfo PropB = objB.GetType().GetProperty(Prop.Name);
                                if (PropB != null)
                                {
                                    //実値
                                    object objValue = PropB.GetValue(objB, null);
                                    // Each property value is converted recursively. A null source
                                    // value returns false, so the counterpart keeps whatever its
                                    // new instance holds for that property.
                                    if (AToB(Prop.GetValue(objA, null), ref objValue))
                                    {
                                        PropB.SetValue(objB, objValue, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Success covers the case where the short names differ and only an empty instance
                // was produced.
                return true;
            }
            else
            {
                // With no source there is nothing to convert, and callers such as CopyTo then skip
                // the write.
                return false;
            }
        }
        #endregion
        #endregion
    }
}
