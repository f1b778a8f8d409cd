/*
 * Converts message objects between two parallel class trees, one under the MessagePull4_12Library
 * namespace and one under SequencePullLibrary, whose full type names differ in the third segment
 * and often in the fifth. The constructor fills a list of namespace-segment pairs that
 * ConvertFullName uses, in either direction, to turn a type's full name into its counterpart's
 * name. CopyTo walks a two-column table of dotted property paths, reads each source value by
 * reflection and hands it to AToB. AToB builds the counterpart recursively: arrays are split,
 * converted per element and rebuilt by ToArrayObject, other objects are created by an Instance
 * factory and filled by matching property names.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
	/// <summary>
	/// Management of the data change.
	/// </summary>
	/// <remarks>
	/// Array, namespace and the like can not be changed automatically.
	/// </remarks>
	internal class CopyValue
	{
		/// <summary>
		/// MessageHeader
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePull4_12Library";

		/// <summary>
		/// SequenceHeader
		/// </summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>
		/// Management of the correspondence table .
		/// </summary>
		private System.Collections.ArrayList m_NameSpaceKeyList = new ArrayList();
		
		/// <summary>
		/// It adds to the namespace correspondence table.
		/// </summary>
		public CopyValue()
		{
			//APP request
			AddAppReqNameSpaceKey("UserLogout");
			// Each call adds two pairs, so for "Confirm" ConvertFullName maps ReqConfirmNS to
			// AppReqExtConfirmNS and ResConfirmNS to AppResExtConfirmNS, and each of these back
			// again.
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
			// ChangeScreen is already in the list from the earlier call, and since ConvertFullName
			// stops at the first match, these two identical pairs are never the ones used.
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartPrintJob");
			
			//Device request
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
			// GetAccountMap was also added as an application request, so ReqGetAccountMapNS and
			// ResGetAccountMapNS convert to the AppReqExt and AppResExt names found first. Only
			// DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS, matched on their second key,
			// reach these pairs and convert back to the Req and Res names.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");
			
			//4.12 added
			AddDevReqNameSpaceKey("NotifyScreenData");
			
			//Device Report
			AddDevRptNameSpaceKey("Disconnect");
			// Reports add one pair each with no Res counterpart, for example RptJobStatusNS with
			// DevRptExtJobStatusNS.
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			// This pair is added directly because its names do not follow the Req, Res or Rpt
			// prefix pattern that the helper methods build.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// Convert the Full name.
		/// </summary>
		/// <param name="s">Full name</param>
		/// <returns>Converted of the name</returns>
		private string ConvertFullName(string s)
		{
			// The name is split on dots. Index 2 is the library segment and index 4 the message
			// namespace segment, as in the example below. A name such as System.String has only
			// two segments, so neither rewrite applies and it comes back unchanged.
			string[] names = s.Split('.');
			// Index 2 is swapped only when there are at least four segments. The swap works in
			// both directions but needs an exact match, so any other third segment is left as it
			// is.
			if (names.Length > 3)
			{
				if (names[2].Equals(MESSAGE_HEADER)) names[2] = SEQUENCE_HEADER;
				else if (names[2].Equals(SEQUENCE_HEADER)) names[2] = MESSAGE_HEADER;
			}			
			// Index 4 is looked up only when at least six segments exist, that is when a type name
			// follows it. In a five-segment name, index 4 is the type name itself and is not
			// touched.
			if (names.Length > 5)
			{
				// The list is searched in insertion order, testing both sides of each pair, and
				// the first pair that matches wins. A segment that matches no pair, such as
				// Common, stays unchanged, so IF.Common types keep their inner path and only
				// change library.
				foreach(KeyPair keyPair in m_NameSpaceKeyList)
				{
					// Example:
					// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject"
					// becomes
					// "DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.PrintObject".
					if (keyPair.Key1.Equals(names[4])) 
					{
						names[4] = keyPair.Key2;
						break;
					}
					else if (keyPair.Key2.Equals(names[4]))
					{
						names[4] = keyPair.Key1;
						break;
					}
				}
			}
			// The segments are joined again with dots, so the result has as many segments as the
			// input.
			StringBuilder sb = new StringBuilder();
			for(int i=0;i<names.Length;i++) 
			{
				if (i!=0) sb.Append(@".");
				sb.Append(names[i]);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Add the NameSpace for APP request.
		/// </summary>
		/// <param name="name"></param>
		private void AddAppReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS","AppReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS","AppResExt"+name+"NS"));
		}

		/// <summary>
		/// Add the NameSpace for Device request.
		/// </summary>
		/// <param name="name"></param>
		private void AddDevReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS","DevReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS","DevResExt"+name+"NS"));
		}

		/// <summary>
		/// Add the NameSpace for Device report.
		/// </summary>
		/// <param name="name"></param>
		private void AddDevRptNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS"));
		}

		/// <summary>
		/// Copy of the array.
		/// </summary>
		/// <param name="ar">copy of an ArrayList</param>
		/// <returns>Array</returns>
		private object ToArrayObject(System.Collections.ArrayList ar)
		{
			// Builds a typed array from the untyped list that AToB fills with converted elements.
			// A typed array is needed because reflection can only store an array in a property
			// whose element type matches. Returns null for a null or empty list.
			if (ar == null) return null;
			if (0<ar.Count)
			{
				object obj=null;
				// The element type comes from the first non-null element, because null slots stand
				// for elements AToB failed to convert. For {null, sel1, sel2}, the second element
				// fixes the type and a three-slot array is built with slot 0 left null.
				for(int i=0;i<ar.Count;i++)
				{
					if (ar[i]!=null)
					{
						obj = ar[i];
						break;
					}
				}
				// A list holding only nulls gives no type to go by, so no array is built and AToB
				// reports failure.
				if (obj == null) return null;
				// The switch compares the exact runtime type name, so a derived type or any
				// unlisted type falls through to the null at the end. Each case copies every slot,
				// nulls included, and a slot of a different type makes the cast throw
				// InvalidCastException.
				switch(obj.GetType().FullName)
				{
					// Strings need their own case because AToB passes System strings through
					// unchanged, so a string array arrives here as a list of plain strings.
					case @"System.String":
						string[] str = new string[ar.Count];
						for(int i=0;i<ar.Count;i++) str[i] = (string)ar[i];
						return str;
					// Most types appear in both libraries' forms, since the list holds counterpart
					// objects whose library depends on the direction of the copy. An array-valued
					// property type with no case here makes AToB fail, and the target property
					// keeps the value it was created with.
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Selection[] ctsel = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Selection[ar.Count];
						for(int i=0;i<ar.Count;i++) ctsel[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Selection)ar[i];
						return ctsel;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.LinkButtonNS.LinkButton[] ctlnk = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int i=0;i<ar.Count;i++) ctlnk[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return ctlnk;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.SelectionDataNS.Selection[] ctdts = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for(int i=0;i<ar.Count;i++) ctdts[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.SelectionDataNS.Selection)ar[i];
						return ctdts;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ValueListListNS.ValueList[] ctval = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for(int i=0;i<ar.Count;i++) ctval[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ValueListListNS.ValueList)ar[i];
						return ctval;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] seqsel = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for(int i=0;i<ar.Count;i++) seqsel[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
						return seqsel;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] seqlnk = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int i=0;i<ar.Count;i++) seqlnk[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return seqlnk;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] seqdts = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdts[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						return seqdts;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] seqdi = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdi[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return seqdi;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] seqval = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for(int i=0;i<ar.Count;i++) seqval[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						return seqval;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] seqcon = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for(int i=0;i<ar.Count;i++) seqcon[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
						return seqcon;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Control[] msgcon = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Control[ar.Count];
						for(int i=0;i<ar.Count;i++) msgcon[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.Control)ar[i];
						return msgcon;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS.StatusErrorInfo[] msgdi = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) msgdi[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return msgdi;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] seqad = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i=0;i<ar.Count;i++) seqad[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return seqad;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] msgad = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i=0;i<ar.Count;i++) msgad[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return msgad;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] seqai = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i=0;i<ar.Count;i++) seqai[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return seqai;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] msgai = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i=0;i<ar.Count;i++) msgai[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return msgai;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] seqitp = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) seqitp[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return seqitp;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] msgitp = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) msgitp[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return msgitp;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] seqrpt = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) seqrpt[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return seqrpt;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] msgrpt = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i=0;i<ar.Count;i++) msgrpt[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return msgrpt;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] seqque = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i=0;i<ar.Count;i++) seqque[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return seqque;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Queue[] msgque = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i=0;i<ar.Count;i++) msgque[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return msgque;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] seqpu = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i=0;i<ar.Count;i++) seqpu[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return seqpu;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] msgpu = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i=0;i<ar.Count;i++) msgpu[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return msgpu;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] seqop = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i=0;i<ar.Count;i++) seqop[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return seqop;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Operation[] msgop = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i=0;i<ar.Count;i++) msgop[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return msgop;
					// Message-specific element types such as PrintObject are named by their full
					// per-message namespace, whose fifth segment differs between the libraries,
					// for example DevReqExtDeleteObjectNS against ReqDeleteObjectNS.
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtDeleteObjectNS.PrintObject[] msgdop = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) msgdop[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
						return msgdop;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] seqdop = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdop[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
						return seqdop;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.PrintObject[] msgsop = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) msgsop[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
						return msgsop;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] seqsop = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) seqsop[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
						return seqsop;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.PrintObject[] msggetpop = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) msggetpop[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
						return msggetpop;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] seqgetpop = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for(int i=0;i<ar.Count;i++) seqgetpop[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
						return seqgetpop;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.DirectoryNS.Directory[] msgdir = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.DirectoryNS.Directory[ar.Count];
						for(int i=0;i<ar.Count;i++) msgdir[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.DirectoryNS.Directory)ar[i];
						return msgdir;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] seqdir = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdir[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
						return seqdir;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MessageButton[] msgmb = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for(int i=0;i<ar.Count;i++) msgmb[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						return msgmb;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] seqmb = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for(int i=0;i<ar.Count;i++) seqmb[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						return seqmb;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[] seqdst = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdst[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
						return seqdst;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.DynamicSelection":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.DynamicSelection[] msgdst = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for(int i=0;i<ar.Count;i++) msgdst[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ControlNS.DynamicSelection)ar[i];
						return msgdst;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl[] seqdc = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
						for(int i=0;i<ar.Count;i++) seqdc[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
						return seqdc;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.DisusedControl":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.DisusedControl[] msgdc = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
						for(int i=0;i<ar.Count;i++) msgdc[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
						return msgdc;
					case @"DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[] seqmc = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
						for(int i=0;i<ar.Count;i++) seqmc[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
						return seqmc;
					case @"DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MustUsedControl":
						DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MustUsedControl[] msgmc = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
						for(int i=0;i<ar.Count;i++) msgmc[i] = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
						return msgmc;
				}
			}
			return null;
		}

		/// <summary>
		/// Get the last Object sent to an Object.
		/// </summary>
		/// <param name="target">Object to be got</param>
		/// <param name="obj">Object to be passed</param>
		/// <returns>Got Object</returns>
		private object GetTargetObject(string target, object obj)
		{
			// The first path segment names the root object and is skipped. Each later segment is a
			// public property read from the value of the previous step, so "Msg.Header.Id" returns
			// obj.Header.Id and a one-segment path returns obj itself.
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			string[] targets = target.Split('.');
			list.Add(obj);

			for (int i = 1; i < targets.Length; i++)
			{
				PropertyInfo pi = list[i - 1].GetType().GetProperty(targets[i]);
				// A property name not found on the current type and a null value along the way
				// both yield null, which AToB then treats as nothing to copy.
				if (pi == (PropertyInfo)null)
				{
					return null;
				}
				object target1 = pi.GetValue(list[i - 1], null);
				if (target1 == null)
				{
					return null;
				}
				list.Add(target1);
			}
			return list[list.Count - 1];
		}

		/// <summary>
		/// Instantiation.
		/// </summary>
		/// <param name="typeName">Full name</param>
		/// <returns>Instantiated object</returns>
		private object InstanceObject(string typeName)
		{
			// Creates an empty object of the counterpart type for AToB to fill. System.String and
			// NetworkCredential are created directly, and AToB later replaces both with the source
			// object itself because their names start with System.
			if (typeName == @"System.String")
				return @"";
			else if (typeName == @"System.Net.NetworkCredential")
				return new System.Net.NetworkCredential();
			else if (0 <= typeName.IndexOf(@"DRADEVIO.OpenAPISDK.MessagePull4_12Library"))
			{
				// A name containing MessagePull4_12Library is converted to its SequencePullLibrary
				// form and passed to the Instance class resolved in this namespace.
				Instance instance = new Instance();
				return instance.Create(ConvertFullName(typeName));
			}
			else
			{
				// Every other name, including SequencePullLibrary types and System types other
				// than the two above, is converted and passed to the MessagePull4_12Library
				// factory. A name such as System.Int32 has only two segments and arrives
				// unchanged, and a null result makes AToB fail.
				MessagePull4_12Library.Instance instance = new MessagePull4_12Library.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// Split of the object
		/// </summary>
		/// <param name="obj">Object of an object</param>
		/// <returns>Object that was divided by the CreateData</returns>
		private object[] SeparateObject(object obj)
		{
			// Returns the elements of an array as object[], so AToB can loop over them whatever
			// the element type.
			if (obj == null)
				return null;

			// The length check guards the Substring call. An array whose element type is in a
			// System namespace, such as System.String[], is cast straight to object[], which
			// relies on array covariance and so on reference element types.
			if (7 < obj.GetType().FullName.Length)
			{
				if (obj.GetType().FullName.Substring(0, 7) == @"System.")
					return (object[])obj;
			}
			// Any other array is split by an Instance factory: the one resolved in this namespace
			// when the type name contains MessagePull4_12Library, otherwise the
			// MessagePull4_12Library one.
			if (0 <= obj.GetType().FullName.IndexOf(@"DRADEVIO.OpenAPISDK.MessagePull4_12Library"))
			{
				Instance instance = new Instance();
				return instance.Separate(obj);
			}
			else
			{
				MessagePull4_12Library.Instance instance = new MessagePull4_12Library.Instance();
				return instance.Separate(obj);
			}
		}
		
		/// <summary>
		/// Set the value according to the order of the array.
		/// </summary>
		/// <param name="obj">Object to be set</param>
		/// <param name="str">Array of the variable name</param>
		/// <param name="Value">Value to be set</param>
		/// <returns>Executes the setting</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// Walks the same dotted path form as GetTargetObject, skipping the root segment, and
			// assigns Value to the property named by the last segment. For "Msg.Header.Id" it
			// reads obj.Header and sets Id on that object.
			ArrayList list = new ArrayList();
			list.Add(obj);
			PropertyInfo pi = null;

			// A one-segment path never enters the loop, so nothing is set and true is still
			// returned.
			for (int i = 1; i < str.Length; i++)
			{
				pi = list[i - 1].GetType().GetProperty(str[i]);
				if (pi == (PropertyInfo)null)
				{
					return false;
				}
				// Only the last segment is written. Earlier segments must already hold objects,
				// because this method does not create missing intermediate objects.
				if (i + 1 == str.Length)
				{
					// If an object in the middle of the path is null, nothing is set and false is
					// returned, as when a property name is not found.
					pi.SetValue(list[list.Count - 1], Value, null);
				}
				else
				{
					// Intermediate values are read, not replaced, so the assignment lands on the
					// existing nested object that output already references.
					object target = pi.GetValue(list[i - 1], null);
					if (target == null)
					{
						return false;
					}
					list.Add(target);
				}
			}
			return true;
		}
		#region CopyTo

		/// <summary>
		/// Copies values between two objects along a mapping table whose rows each hold two dotted
		/// property paths, one for each side. Both objects must be non-null, and the table is
		/// expected to have exactly two columns.
		/// </summary>
		public void CopyTo(bool bTo, string[,] table,object input, object output)
		{
			if (input == null) throw new System.ArgumentNullException("input");
			if (output == null) throw new System.ArgumentNullException("output");

			// When bTo is true, column 1 is the source path and column 0 the target. When it is
			// false the roles swap, so one table serves both directions of conversion.
			int ini =0;
			int ino =0;
			if (bTo) 
			{
				ini =1;
			}
			else 
			{
				ino =1;
			}

			// table.Length counts every cell of the two-dimensional array, so halving it gives the
			// row count for a two-column table: 5 rows give a Length of 10 and run rows 0 to 4.
			for(int i=0;i<table.Length/2;i++)
			{
				//Data separation not cause a problem as long as not called in deep hierarchy
				object objp1=GetTargetObject(table[i,ini],input);
				object objp2=null;
				
				// A row applies only when the first segment of its target path equals the short
				// type name of output, so one table can hold rows for several message types and
				// rows for other types are skipped. The source root is not checked, because
				// GetTargetObject ignores the first segment.
				if (output.GetType().Name==table[i,ino].Split('.')[0])
				{
					// The current target value is passed by reference, but AToB replaces it with a
					// newly built object instead of filling it, so existing contents at that path
					// are not merged.
					objp2=GetTargetObject(table[i,ino],output);
					// When the source value is null or cannot be converted, AToB returns false and
					// the target keeps its current value. The result of SetValue is not checked,
					// so a target path that cannot be walked is skipped without notice.
					if(AToB(objp1,ref objp2))
					{
						SetValue(output,table[i,ino].Split('.'),objp2);
					}
				}
				else 
				{
					continue;
				}

			}
			return;
		}
		#endregion CopyTo
		/// <summary>
		/// Execute the data conversion.
		/// </summary>
		/// <param name="objA">An object to be copied</param>
		/// <param name="objB">Data conversion destination</param>
		/// <returns>Result</returns>
		public bool AToB(object objA, ref object objB)
		{
	
			// Converts objA into a new object of its counterpart type and returns it through objB.
			// A null source returns false and leaves objB as it was passed in.
			if (objA == null) return false;

			if (objA.GetType().IsArray)
			{ //If it is array
				ArrayList list = new ArrayList();
				// Elements that fail to convert are kept as null placeholders, so the result keeps
				// the length and order of the source. Three elements with a null in the middle
				// give {converted, null, converted}.
				foreach(object obj in SeparateObject(objA))
				{
					object objBs = null;
					if (AToB(obj, ref objBs))
					{
						list.Add(objBs);
					}
					else
					{
						list.Add(null);
					}
				}

				// ToArrayObject returns null when every element failed or the element type has no
				// case, and that is reported as failure.
				objB=ToArrayObject(list);
				if (objB == null) return false;
			} 
			else
			{ //Other
				// For a single object, the source type's full name decides both which factory
				// builds the new object and which counterpart type it becomes.
				objB = InstanceObject(objA.GetType().FullName);
				if (objB == null) return false;

				if (objA.GetType() == null
					|| objB.GetType() == null)
				{
					return false;
				}
				// Only the short names must match, for example PrintObject on both sides, while
				// the namespaces may differ. If the names differ, true is still returned, with the
				// new object left unfilled.
				if (objA.GetType().Name == objB.GetType().Name)
				{
					if (7 < objA.GetType().FullName.Length)
					{
						// Types in a System namespace, such as strings, are not rebuilt: objB
						// becomes the source object itself and the newly created instance is
						// dropped.
						if (objA.GetType().FullName.Substring(0, 7) == @"System.")
						{
							objB = objA;
							return true;
						}
					}
								
					// Each public property of the source is copied to the target property of the
					// same name, when one exists, by recursing so that nested objects and arrays
					// are converted too. Source properties with no counterpart are ignored.
					foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
					{
						System.Reflection.PropertyInfo pitmp = objB.GetType().GetProperty(pi.Name);
						if (pitmp != (PropertyInfo)null)
						{
							// The target's current value only serves as the ref argument, and the
							// recursive call overwrites it when it succeeds.
							object objBs = pitmp.GetValue(objB, null);
						
							// A failed nested conversion, including a null source value, skips the
							// setter, so the target keeps whatever value the factory gave that
							// property.
							if (AToB(pi.GetValue(objA, null), ref objBs))
							{ 
								pitmp.SetValue(objB, objBs, null);
							}
						}
					}
				}
			}
			// Both branches reach this point only after objB has been produced, either as a new
			// object or as the passed-through source.
			return true;
		}
		
	}
}
