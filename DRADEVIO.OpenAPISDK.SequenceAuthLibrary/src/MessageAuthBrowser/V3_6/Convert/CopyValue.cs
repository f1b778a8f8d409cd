/*
 * Copies values by reflection between two parallel sets of message classes, one under the
 * MessageAuthBrowser3_6Library namespace and one under SequenceAuthLibrary. CopyTo walks a
 * two-column table of dotted property paths, reads each source value with GetTargetObject,
 * converts it with AToB and writes the result with SetValue. AToB recurses through public
 * properties and array elements and creates each counterpart object with Instance.Create, after
 * ConvertFullName has swapped the library header and the message namespace in the type's full
 * name. SeparateObject splits arrays into elements and ToArrayObject rebuilds them as strongly
 * typed arrays. The only shared state is the namespace pair list filled by the constructor, which
 * every name conversion reads.
 */
using System;
using System.Reflection;
using System.Collections;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// Holds no state beyond the namespace pair list, which only the constructor fills and
    /// everything else only reads, so one instance can serve any number of CopyTo and AToB calls.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// These two headers are compared with the third dotted segment of a full name by exact,
        /// case-sensitive equality; a third segment equal to one is replaced by the other.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageAuthBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        /// <summary>
        /// Each entry is a KeyPair whose Key1 is the namespace segment used under
        /// SequenceAuthLibrary and whose Key2 is the matching segment under
        /// MessageAuthBrowser3_6Library, as the paired type names in ToArrayObject show.
        /// ConvertFullName scans the entries in insertion order and stops at the first that matches
        /// on either side.
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Builds the table that drives ConvertFullName, with one call per message name. The helper
        /// for each call is chosen by the prefix the message library uses: AppReqExt/AppResExt,
        /// DevReqExt/DevResExt or DevRptExt. The last entry is added by hand because its two sides,
        /// DeviceInfoNS and AppResExtGetDeviceInfoNS, don't follow the prefix-plus-name pattern the
        /// helpers build. A namespace segment missing from this table passes through
        /// ConvertFullName unchanged.
        /// </summary>
        public CopyValue()
        {
            // Application messages: each name yields a request pair and a response pair, keyed by
            // the Req and Res prefixes on the SequenceAuthLibrary side.
            this.AddAppReqNameSpaceKey("UserLogout");
            this.AddAppReqNameSpaceKey("NotifyAuthenticate");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("Confirm");
            this.AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            this.AddAppReqNameSpaceKey("ClearUserProperties");
            this.AddAppReqNameSpaceKey("SetDeviceSetting");
            this.AddAppReqNameSpaceKey("GetDeviceSetting");
            this.AddAppReqNameSpaceKey("Reboot");
            this.AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("CloseApplication");
            this.AddAppReqNameSpaceKey("SetJobReceiptState");
            // Device messages start here. Their Req and Res namespaces pair with DevReqExt and
            // DevResExt ones instead of AppReqExt and AppResExt.
            this.AddDevReqNameSpaceKey("Authenticate");
            this.AddDevReqNameSpaceKey("GetControlData");
            this.AddDevReqNameSpaceKey("GetApplicationConfiguration");
            this.AddDevReqNameSpaceKey("GetData");
            this.AddDevReqNameSpaceKey("GetScreen");
            this.AddDevReqNameSpaceKey("ConfirmSetting");
            this.AddDevReqNameSpaceKey("StartJob");
            this.AddDevReqNameSpaceKey("SetPrintLimitation");
            this.AddDevReqNameSpaceKey("DeleteObject");
            this.AddDevReqNameSpaceKey("ConfirmConnect");
            this.AddDevReqNameSpaceKey("GetFunctionLimitation");
            this.AddDevReqNameSpaceKey("GetCounterTicket");
            this.AddDevReqNameSpaceKey("ReturnCounterTicket");
            this.AddDevReqNameSpaceKey("NotifyCounter");
            this.AddDevReqNameSpaceKey("Connect");
            this.AddDevReqNameSpaceKey("SetDefaultApplication");
            this.AddDevReqNameSpaceKey("GetUserConfiguration");
            this.AddDevReqNameSpaceKey("SetMyPanelInfo");
            this.AddDevReqNameSpaceKey("NotifyLogout");
            this.AddDevReqNameSpaceKey("GetAccountMap");
            this.AddDevReqNameSpaceKey("CloseScreen");
            this.AddDevReqNameSpaceKey("ConfirmStartJob");
            this.AddDevReqNameSpaceKey("NotifyCustomData");
            this.AddDevRptNameSpaceKey("Disconnect");
            this.AddDevRptNameSpaceKey("JobStatus");
            this.AddDevRptNameSpaceKey("NotifyCloseScreen");
            // DeviceInfo
            this.m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Swaps a full type name between the two sides. The name is split on dots: segment 2 is
        /// the library header and segment 4 is the message namespace. For example,
        /// "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.Destination"
        /// becomes "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination".
        /// </summary>
        private string ConvertFullName(string s)
	    {
		    string tbuf = s;
		    // Every dot counts as a boundary, so segment indexes count from the first namespace
		    // part. A name with no dots yields one segment and comes back unchanged.
		    string[] tsplit = tbuf.Split('.');
		
		    // At least four segments are needed before index 2 is examined, so a two-segment name
		    // such as "System.String" skips the header swap.
		    if(3< tsplit.Length)
		    {
			    // Only an exact match swaps the header. Any other third segment is left as it is.
			    if(tsplit[2].Equals(MESSAGE_HEADER))
			    {
				    tsplit[2] = SEQUENCE_HEADER;
			    }
			    else if(tsplit[2].Equals(SEQUENCE_HEADER))
			    {
				    tsplit[2] = MESSAGE_HEADER;
			    }
		    }
		
		    // Six or more segments are required, so index 4 is always a namespace and never the
		    // type's own name. In a five-segment name, index 4 is the type name and is not looked
		    // up.
		    if(5< tsplit.Length)
		    {
			    // Both columns are tested for every pair, which makes the swap work in either
			    // direction, and the first hit ends the scan. For example, "ResGetDataNS" becomes
			    // "DevResExtGetDataNS" and back. "Common" matches nothing, so
			    // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton" only
			    // has its header swapped.
			    foreach(KeyPair key in this.m_NameSpaceKeyList)
			    {
				    if(key.Key1.Equals(tsplit[4]))
				    {
					    tsplit[4] = key.Key2;
					    break;
				    }
				    else if(key.Key2.Equals(tsplit[4]))
				    {
					    tsplit[4] = key.Key1;
					    break;
				    }
			    
			    }
		    }

		    // Rejoins the segments with single dots, so the segment count and every untouched
		    // segment are as in the input. The last segment is never one of the swapped positions
		    // (index 2 needs four segments, index 4 needs six), so the simple type name is the
		    // same before and after conversion.
		    StringBuilder ret = new StringBuilder();

		    for(int i=0; i< tsplit.Length; i++)
		    {
			    if(0!=i)
			    {
				    ret.Append(".");
			    }
			    ret.Append(tsplit[i]);
		    }

		    return ret.ToString();
	    }

	    /// <summary>
	    /// Registers the request and response pair for a name whose library-side namespaces use the
	    /// AppReqExt and AppResExt prefixes. For example, "Reboot" adds
	    /// ReqRebootNS↔AppReqExtRebootNS and ResRebootNS↔AppResExtRebootNS.
	    /// </summary>
	    private void AddAppReqNameSpaceKey(string name)
	    {
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
	    }

	    /// <summary>
	    /// Works like AddAppReqNameSpaceKey for names whose library-side namespaces carry the
	    /// DevReqExt and DevResExt prefixes. For example, "GetData" gives
	    /// ReqGetDataNS↔DevReqExtGetDataNS and ResGetDataNS↔DevResExtGetDataNS.
	    /// </summary>
	    private void AddDevReqNameSpaceKey(string name)
	    {
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
	    }

	    /// <summary>
	    /// Adds a single pair because report names get no response namespace. For example,
	    /// "JobStatus" gives RptJobStatusNS↔DevRptExtJobStatusNS.
	    /// </summary>
	    private void AddDevRptNameSpaceKey(string name)
	    {
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
	    }

        /// <summary>
        /// ArrayListに格納されているObject型の配列への変換
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
	    private object ToArrayObject(ArrayList ar)
	    {
		    // A null list gives null, which AToB treats as a failed conversion.
		    if(null == ar)
		    {
			    return null;
		    }
		    else if(0 < ar.Count)
		    {
			    // The element type comes from the first non-null entry, because AToB stores null
			    // in place of elements it could not convert. For [null, x, y], the array type
			    // comes from x.
			    object o = null;
			    for(int i=0; i<ar.Count; i++)
			    {
				    if(null != ar[i])
				    {
                        o = ar[i];
					    break;
				    }
			    }
                // A list holding only nulls gives null instead of an untyped array.
                if (null == o)
                {
                    return null;
                }
                // Dispatch is on the exact runtime FullName. Every element is cast to the chosen
                // type: null entries stay null, but an entry of a different type throws
                // InvalidCastException.
                switch (o.GetType().FullName)
                {
                    // Strings pass through AToB as the same objects, so a string list comes back
                    // as a string[] holding the same references.
                    case "System.String":
                        {
                            string[] array = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (string)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton[] array = new MessageAuthBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.SelectionDataNS.Selection[] array = new MessageAuthBrowser3_6Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] array = new MessageAuthBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return array;
                        }
                    // Unqualified IF resolves through the enclosing namespaces to
                    // DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF. A using directive imports only
                    // types, not nested namespaces, so these cases build SequenceAuthLibrary
                    // arrays, while the MessageAuthBrowser3_6Library-qualified cases build
                    // message-library arrays.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            IF.Common.ControlNS.Selection[] array = new IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.ControlNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            IF.Common.LinkButtonNS.LinkButton[] array = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            IF.Common.SelectionDataNS.Selection[] array = new IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    // Most element types have two cases, one per library, so a converted list can
                    // be typed for whichever library the new elements belong to.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] array = new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            IF.Common.ValueListListNS.ValueList[] array = new IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            IF.Common.ControlNS.Control[] array = new IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.ControlNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] array = new MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new MessageAuthBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new MessageAuthBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            IF.Common.PrintFunctionInformationNS.Queue[] array = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] array = new MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            IF.Common.PrintFunctionInformationNS.Operation[] array = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] array = new MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            IF.Common.ShortCutListNS.ShortCut[] array = new IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.ShortCutListNS.ShortCut[] array = new MessageAuthBrowser3_6Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (MessageAuthBrowser3_6Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            IF.Common.DocumentChargeListNS.DocumentCharge[] objs = new IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge[] objs = new MessageAuthBrowser3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] objs = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] objs = new MessageAuthBrowser3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return objs;
                        }
                    // NotifyCounter types sit in a message-specific namespace: ReqNotifyCounterNS
                    // on one side, DevReqExtNotifyCounterNS on the other. ConvertFullName swaps
                    // that pair at segment index 4 to move between this case and the next.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] objs = new IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] objs = new MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            IF.ReqNotifyCounterNS.Destination[] objs = new IF.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.ReqNotifyCounterNS.Destination)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.Destination[] objs = new MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
                            }
                            return objs;
                        }
                    // Likewise, MessageButton sits under ResGetDataNS and DevResExtGetDataNS, the
                    // response pair registered for "GetData".
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            IF.ResGetDataNS.MessageButton[] objs = new IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] objs = new MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            IF.Common.AccountMapNS.ScanDocumentAccount[] objs = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[] objs = new MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            IF.Common.DocumentAccountListNS.DocumentAccount[] objs = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[] objs = new MessageAuthBrowser3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            IF.ReqNotifyCounterNS.FaxDocument[] objs = new IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.ReqNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] objs = new MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            IF.Common.AccountMapNS.FaxMap[] objs = new IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxMap[] objs = new MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            IF.Common.AccountMapNS.FaxDocumentAccount[] objs = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[] objs = new MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            IF.ReqNotifyCounterNS.ScanDocumentCharge[] objs = new IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] objs = new MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            IF.Common.MediaInfoNS.MediaInfo[] objs = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.MediaInfoNS.MediaInfo[] objs = new MessageAuthBrowser3_6Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] objs = new IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            MessageAuthBrowser3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] objs = new MessageAuthBrowser3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                objs[i] = (MessageAuthBrowser3_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return objs;
                        }
                }
            }
            // Reached by an empty list and by an element type with no case above. AToB then
            // returns false, and CopyTo writes nothing for that row, so the destination keeps its
            // previous value.
            return null;
        }

        /// <summary>
        /// 第一引数に指定したobjの内、第二引数に指定したtargetが示す変数にアクセスしてその値を取得
        /// 取得できない場合はnull
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
	    private object GetTargetObject(string target, object obj)
	    {
		    // Keeps every object reached along the path; each step reads from the entry added just
		    // before it.
		    ArrayList array = new ArrayList();
		    // Segment 0 names the root object and is skipped, so for "Root.B.C" the result is
		    // obj.B.C.
		    string[] str = target.Split('.');
		    array.Add(obj);
		
		    for(int i=1; i<str.Length; i++)
		    {
			    // Type.GetProperty(string) finds public properties by exact, case-sensitive name
			    // on the runtime type of the current object.
			    PropertyInfo propertyInfo = array[i-1].GetType().GetProperty(str[i]);
			    if(null == propertyInfo)
			    {
				    // A missing property and a null value (the next check) both give null, so
				    // callers cannot tell an absent path from an empty one.
				    return null;
			    }
			    object tmp = propertyInfo.GetValue(array[i-1],null);
			    if(null == tmp)
			    {
				    return null;
			    }
			    array.Add(tmp);
		    }

            // With a one-segment path the loop never runs and obj itself is returned.
            return array[array.Count - 1];
	    }

        /// <summary>
        /// 第一引数に指定した文字列を名前空間とする型のオブジェクトを生成
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
	    private object InstanceObject(string typeName)
        {
		    // Strings get an empty placeholder. AToB then sees matching names under the "System."
		    // prefix and replaces it with the source string itself.
		    if(typeName == "System.String")
		    {
			    return "";
		    }
		    else if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library"))
		    {
			    // A message-library name is converted to its counterpart, for example
			    // "…MessageAuthBrowser3_6Library.IF.Common.MediaInfoNS.MediaInfo" to
			    // "…SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo". The converted name goes
			    // to the unqualified Instance found through the enclosing namespaces, not to the
			    // message library's Instance used below.
			    Instance instance = new Instance();
                return instance.Create(this.ConvertFullName(typeName));
		    }
		    else
		    {
			    // Every other name goes to the message library's Instance, including System names
			    // other than String. ConvertFullName leaves those unchanged; "System.Int32", for
			    // instance, has only two segments. A null from Create makes AToB report failure.
			    MessageAuthBrowser3_6Library.Instance instance = new MessageAuthBrowser3_6Library.Instance();
                return instance.Create(this.ConvertFullName(typeName));
		    }
	    }

        /// <summary>
        /// 第一引数のObject型の配列を分解してObject型の配列にして返す
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
	    private Object[] SeparateObject(Object obj)
	    {
		    // Null gives null. AToB calls this only with a non-null array.
		    if(null == obj)
		    {
			    return null;
		    }
		    else if(7 < obj.GetType().FullName.Length &&
            obj.GetType().FullName.Substring(0,7) == "System.")
		    {
                // Names such as "System.String[]" or "System.Object[]" are cast directly. Array
                // covariance lets a string[] be read as Object[], but an array of a value type
                // such as int[] makes this cast throw InvalidCastException. The length test keeps
                // Substring from throwing on names shorter than seven characters.
                return (Object[])obj;
		    }
		    else if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library"))
            {
                // Arrays whose type name contains the message library's namespace are split by the
                // unqualified Instance. All remaining arrays, such as SequenceAuthLibrary ones, go
                // to the message library's Instance below.
                Instance instance = new Instance();
                return instance.Separate(obj);
		    }
		    else
		    {
			    MessageAuthBrowser3_6Library.Instance instance = new MessageAuthBrowser3_6Library.Instance();
                return instance.Separate(obj);
		    }
	    }

        /// <summary>
        /// 第一引数objの内、第二引数strが示す変数に第三引数Valueを設定する
        /// 設定先の変数が見つからない場合はfalse
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
	    private bool SetValue(object obj, string[] str, object Value)
        {
            // Holds the chain of objects reached so far, starting from obj. At each step the
            // property is looked up on the newest entry.
            ArrayList array = new ArrayList();
            array.Add(obj);
            PropertyInfo propertyInfo = null;

            // Intermediate segments are read on the way down. A null intermediate value ends the
            // walk with false.
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty is called with the name only, so only public properties are found. A
                // missing one stops the walk before anything has been set.
                propertyInfo = array[i - 1].GetType().GetProperty(str[i]);

                //nullのときは設定しない
                if (null == propertyInfo)
                {
                    return false;
                }

                // The last segment is written rather than read: for {"Root","B","C"} the loop
                // reads obj.B and then sets obj.B.C to Value.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws ArgumentException when the property has no
                    // setter or Value cannot be assigned to its type. Those exceptions are not
                    // caught here.
                    propertyInfo.SetValue(array[array.Count - 1], Value, null);
                }
                else
                {
                    object tmp = propertyInfo.GetValue(array[i - 1], null);
                    if (null == tmp)
                    {
                        return false;
                    }
                    array.Add(tmp);
                }

            }
            // A path with only the root segment skips the loop and returns true without setting
            // anything.
            return true;
        }

        /// <summary>
        /// コピー指示表に従い、コピー元の値を変換してコピー先に設定する
        /// 引数第一:変換方向
        /// 引数第二:string配列のコピー指示記載リスト
        /// 引数第三:objectのコピー元
        /// 引数第四:objectのコピー先
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            //引数チェック
            if (null == input)
            {
                // Null input or output is rejected before anything is read or written, so a
                // failing call leaves output unchanged.
                throw new ArgumentNullException("input");
            }
            else if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            // In and Out hold the table column indexes of the source path and the destination
            // path.
            int In = 0;
            int Out = 0;
            if (bTo)
            {
                // With bTo true, paths are read from column 1 and written to column 0; false
                // reverses that, so one table serves both directions.
                In = 1; Out = 0;
            }
            else
            {
                In = 0; Out = 1;
            }

            // Length counts every cell, so halving it gives the row count only for a two-column
            // table. A 5-by-2 table has Length 10 and runs rows 0 to 4.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path's root segment is not compared with input's type; only the
                // property names after it are resolved on input. A missing or null source value
                // gives null here.
                object objIn = this.GetTargetObject(table[i, In], input);
                object objOut = null;

                // Type.Name is the simple name without namespace, so a row runs only when its
                // destination root segment equals it. Rows for other types are skipped, which lets
                // one table list fields of several message types.
                if (output.GetType().Name == table[i, Out].Split('.')[0])
                {

                    // Whenever the source is non-null, AToB assigns a newly built object or array
                    // to objOut. The value written therefore replaces the existing one rather than
                    // being merged into it.
                    objOut = this.GetTargetObject(table[i, Out], output);
                    // False means the source was null, or no counterpart instance or typed array
                    // could be made. The output then keeps its current value at that path.
                    if (this.AToB(objIn, ref objOut))
                    {
                        // SetValue's result is not checked, so a destination path that does not
                        // resolve on output is passed over without notice. A property without a
                        // setter still throws.
                        this.SetValue(output, table[i, Out].Split('.'), objOut);
                    }
                }
            }
        }

        /// <summary>
        /// object型を変換
        /// </summary>
        /// <param name="objA">変換元</param>
        /// <param name="objB">変換先</param>
        /// <returns>変換可否</returns>
        public bool AToB(object objA, ref object objB)
        {
            //引数がnullの場合は、変換できないのでfalseを返す
            if (null == objA)
            {
                // objB is left as the caller passed it.
                return false;
            }
            else if (objA.GetType().IsArray)
            {
                // Converted elements are gathered in source order.
                ArrayList array = new ArrayList();
                Object[] aObj = this.SeparateObject(objA);

                foreach (Object element in aObj)
                {
                    Object tempObj = null;
                    if (this.AToB(element, ref tempObj))
                    {
                        array.Add(tempObj);
                    }
                    else
                    {
                        // A failed element becomes null instead of being dropped, so index i of
                        // the result still matches index i of the source. For example, [a, null,
                        // c] gives [a', null, c'].
                        array.Add(null);
                    }
                }
                // The element type comes from the first converted element, and the new array
                // replaces whatever objB held.
                objB = this.ToArrayObject(array);
                if (null == objB)
                {
                    // Ends here with false for an empty source array, for one whose elements all
                    // failed, or for an element type ToArrayObject has no case for.
                    return false;
                }
                return true;
            }
            else
            {
                // For a single object, objB is replaced by a fresh instance of the counterpart
                // type named by ConvertFullName. The caller's earlier value is not used.
                objB = this.InstanceObject(objA.GetType().FullName);
                if (null == objB) 
                {
                    // With no instance there is no conversion. CopyTo then leaves the destination
                    // untouched, and a property copy leaves that property as the new object was
                    // created.
                    return false;
                }
            }

            //型が異なる場合は、変換できないのでfalseを返す
            if (null == objA.GetType() || null == objB.GetType())
            {
                return false;
            }

            // Only simple names are compared, because full names differ in library header and
            // message namespace while ConvertFullName keeps the last segment.
            // "…DevResExtGetDataNS.MessageButton" and "…ResGetDataNS.MessageButton" both have Name
            // "MessageButton".
            if (objA.GetType().Name == objB.GetType().Name)
            {
                if (7 < objA.GetType().FullName.Length && 
                objA.GetType().FullName.Substring(0,7) == "System.")
                {
                    // A System-type value that reaches here is passed on as the source object
                    // itself. For strings, this replaces the "" placeholder from InstanceObject.
                    objB = objA;
                    return true;
                }

                // Each public property of the source is copied into the same-named property of the
                // new object by a recursive AToB call; properties absent on objB are skipped. The
                // recursion keeps no record of visited objects, so source object graphs must not
                // refer back to themselves.
                foreach (PropertyInfo propertyInfoA in objA.GetType().GetProperties())
                {
                    PropertyInfo propertyInfoB = objB.GetType().GetProperty(propertyInfoA.Name);

                    if (null != propertyInfoB)
                    {
                        // The current value of objB's property is passed in. A null source
                        // property makes AToB return false, so that property keeps the value the
                        // new instance was created with.
                        object tempObjB = propertyInfoB.GetValue(objB, null);
                        if (this.AToB(propertyInfoA.GetValue(objA, null), ref tempObjB))
                        {
                            // SetValue throws ArgumentException if objB's property has no setter,
                            // and the exception propagates out of CopyTo.
                            propertyInfoB.SetValue(objB, tempObjB, null);
                        }
                    }
                }
                // True is returned even when some properties were not copied; failures only leave
                // those properties at their created values.
                return true;
            }
            // When the simple names differ, the new instance is returned with none of its
            // properties copied, and the result is still true.
            return true;
        }
    }
}
