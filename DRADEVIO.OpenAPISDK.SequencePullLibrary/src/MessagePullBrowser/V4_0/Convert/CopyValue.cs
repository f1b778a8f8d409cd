/*
 * Copies values between object graphs of two parallel families of message types, whose full type
 * names differ in the third dotted segment (the library header) and in the fifth (the message
 * namespace). CopyTo is driven by a table of paired property paths: for each row it reads a value
 * from the input graph by reflection, has AToB build the other family's counterpart of it, and
 * stores the result in the output graph at the paired path. AToB recurses through arrays and
 * public properties. It creates each counterpart from a name produced by ConvertFullName, whose
 * namespace pairs are fixed in the constructor, and it shares System-namespace values by
 * reference. Arrays are split into elements and rebuilt as a typed array chosen from the first
 * converted element that is not null. The only shared state is the pair list, which is filled in
 * the constructor and only read afterward.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert {
	/// <summary>
	/// 指定オブジェクトの値を、互換名前空間のオブジェクトに格納する。
	/// </summary>
	internal class CopyValue {
		/// <summary>MessagePullLibraryのヘッダ</summary>
		private const string MESSAGE_HEADER = "MessagePullBrowser4_0Library";
		/// <summary>SequencePullLibraryのヘッダ</summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";
		/// <summary>名前空間のキー対応表のリスト</summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CopyValue()
			: base() {
			// 名前空間のキー対応表
			AddAppReqNameSpaceKey("UserLogout");
			// Each helper call appends its pairs in order, and ConvertFullName stops at the first
			// pair matching either side, so the order of these calls decides the mapping whenever
			// a name is registered more than once.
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
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			// From here the request and response forms map to the DevReqExt and DevResExt prefixes
			// instead. For example, Authenticate adds ReqAuthenticateNS with
			// DevReqExtAuthenticateNS, and ResAuthenticateNS with DevResExtAuthenticateNS.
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
			// GetAccountMap was already registered under AppReq earlier in this constructor, so
			// ReqGetAccountMapNS keeps converting to AppReqExtGetAccountMapNS. The reverse lookup
			// from DevReqExtGetAccountMapNS still finds this pair and yields ReqGetAccountMapNS.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");
			// Report names get a single Rpt pair and no response pair.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// These pairs are added directly because the two sides are not built from one shared
			// name; ReqStartPrintJobNS maps to AppReqExtStartJobNS, not to an
			// AppReqExtStartPrintJobNS form.
			m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}
		/// <summary>
		/// 完全名を変換する
		/// </summary>
		/// <param name="s">変換対象文字列</param>
		/// <returns>変換された文字列</returns>
		private string ConvertFullName(string s) {
			// A full name is split into dot segments; segment 2 is the library header and segment
			// 4 the message namespace. For example
			// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X" becomes
			// "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppReqExtConfirmNS.X".
			string[] sFullName = s.Split('.');
			// Only names with at least four segments get their header swapped. The swap works in
			// both directions, and a header matching neither constant is left unchanged.
			if (sFullName.Length > 3) {
				if (sFullName[2].Equals(MESSAGE_HEADER)) {
					sFullName[2] = SEQUENCE_HEADER;
				} else if (sFullName[2].Equals(SEQUENCE_HEADER)) {
					sFullName[2] = MESSAGE_HEADER;
				}
			}

			// The namespace segment is examined only when there are at least six segments. A
			// five-segment name such as A.B.SequencePullLibrary.D.ReqConfirmNS passes the first
			// test (5 > 3) and gets its header swapped, but fails this one (5 > 5 is false), so
			// ReqConfirmNS stays.
			if (sFullName.Length > 5) {
				// Pairs are scanned in insertion order and the first one matching on either key
				// wins; a segment found in no pair stays as it was.
				foreach (KeyPair np in m_NameSpaceKeyList) {
					if (np.Key1.Equals(sFullName[4])) {
						sFullName[4] = np.Key2;
						break;
					} else if (np.Key2.Equals(sFullName[4])) {
						sFullName[4] = np.Key1;
						break;
					}
				}
			}
			// Rejoining with single dots rebuilds the name in its original layout, including any
			// empty segments left by consecutive dots.
			StringBuilder sBuilder = new StringBuilder();
			for (int i = 0; i < sFullName.Length; i++) {
				if (i != 0) sBuilder.Append(".");
				sBuilder.Append(sFullName[i]);
			}
			return sBuilder.ToString();
		}
		/// <summary>
		/// AppReq名前空間のキー対応表にオブジェクト名を追加
		/// </summary>
		/// <param name="name">オブジェクト名</param>
		private void AddAppReqNameSpaceKey(string name) {
			// Each call adds a request pair and a response pair; for example, Reboot gives
			// ReqRebootNS with AppReqExtRebootNS, and ResRebootNS with AppResExtRebootNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}
		/// <summary>
		/// DevReq名前空間のキー対応表にオブジェクト名を追加
		/// </summary>
		/// <param name="name">オブジェクト名</param>
		private void AddDevReqNameSpaceKey(string name) {
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}
		/// <summary>
		/// DevRpt名前空間のキー対応表にオブジェクト名を追加
		/// </summary>
		/// <param name="name">オブジェクト名</param>
		private void AddDevRptNameSpaceKey(string name) {
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}
		/// <summary>
		/// 配列オブジェクトに変換する
		/// </summary>
		/// <param name="ar">ArrayList</param>
		/// <returns>配列オブジェクト</returns>
		private object ToArrayObject(ArrayList ar) {
			// A null list and an empty list both give null, which AToB reports as a failed
			// conversion.
			if (ar == null) {
				return null;
			}
			if (0 < ar.Count) {
				object obj = null;
				// The element type comes from the first entry that is not null, so leading nulls
				// are skipped. For example, [null, x, null] takes x's type and still yields an
				// array of length 3, with both nulls kept in place.
				for (int i = 0; i < ar.Count; i++) {
					if (ar[i] != null) {
						obj = ar[i];
						break;
					}
				}
				// A list holding only nulls has no type to build from.
				if (obj == null) {
					return null;
				}
				// Only the element types named in this switch produce an array; any other type
				// falls through to the final null. Every entry is cast to the first entry's type,
				// so entries must be of that type or null, or the cast throws
				// InvalidCastException.
				switch (obj.GetType().FullName) {
					case "System.String":
						string[] sAry = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sAry[i] = (string)ar[i];
						}
						return sAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] selAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							selAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return selAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] lbAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							lbAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return lbAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] selectionAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							selectionAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return selectionAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] sErrAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sErrAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return sErrAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] vlAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							vlAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return vlAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] cControlAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							cControlAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return cControlAry;
					// Several types appear in both families because, depending on the copy
					// direction, the converted elements belong to either one.
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[] mErrAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							mErrAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return mErrAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aboAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							aboAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return aboAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aboMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							aboMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return aboMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] stOjbAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							stOjbAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return stOjbAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] stOjbMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							stOjbMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return stOjbMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] impAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							impAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return impAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] impMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							impMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return impMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							rpAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rpAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							rpMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rpMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] qAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							qAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return qAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] qMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							qMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return qMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] puAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							puAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return puAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] puMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							puMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return puMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] opAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							opAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return opAry;
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] opMAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							opMAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return opMAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] poDAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							poDAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
						}
						return poDAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] poJAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							poJAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
						}
						return poJAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] poRAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							poRAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
						}
						return poRAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] diAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							diAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
						}
						return diAry;
					// MessageButton is listed once for each family, under DevResExtGetDataNS on
					// one side and ResGetDataNS on the other.
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[] msbAry =
							new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							msbAry[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return msbAry;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] mbmAry =
							new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							mbmAry[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return mbmAry;
				}
			}
			// This is reached for an empty list or for an element type the switch does not list.
			return null;
		}
		/// <summary>指定オブジェクトから対象のオブジェクトを取得する</summary>
		/// <param name="target">対象のパス</param>
		/// <param name="obj">指定オブジェクト</param>
		/// <returns>対象のオブジェクト</returns>
		private object GetTargetObject(string target, object obj) {
			ArrayList list = new ArrayList();
			// Segment 0 names the root type, which CopyTo compares with the output's type name,
			// and is not looked up. Each later segment is a public property of the previous value,
			// so "Root.A.B" returns obj.A.B and "Root" alone returns obj itself.
			string[] strAry = target.Split('.');
			list.Add(obj);
			for (int i = 1; i < strAry.Length; i++) {
				// プロパティの情報を取得
				PropertyInfo pi = (list[i - 1].GetType()).GetProperty(strAry[i]);
				// The lookup uses each value's runtime type, so a property declared only on a
				// derived type is still found; a missing property ends the walk with null.
				if (pi == null) {
					return null;
				}
				object buffer = pi.GetValue(list[i - 1], null);
				// A null anywhere along the path also gives null, which AToB treats as nothing to
				// copy.
				if (buffer == null) {
					return null;
				}
				list.Add(buffer);
			}
			// The list only records the chain of values; its last entry is the value at the end of
			// the path.
			return list[list.Count - 1];
		}
		/// <summary>オブジェクトのインスタンスを作成する</summary>
		/// <param name="typeName">オブジェクトの型名</param>
		/// <returns>作成したオブジェクトのインスタンス</returns>
		private object InstanceObject(string typeName) {
			// Strings and NetworkCredential are created directly because their names have no
			// library header to convert. AToB then replaces either one with the source object
			// itself, since both full names start with "System.".
			if (typeName == "System.String") {
				return "";
			} else if (typeName == "System.Net.NetworkCredential") {
				return new NetworkCredential();
			} else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library")) {
				Instance sInstance = new Instance();
				return sInstance.Create(ConvertFullName(typeName));
			} else {
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.Instance mInstance =
					new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.Instance();
				return mInstance.Create(ConvertFullName(typeName));
			}
		}
		/// <summary>オブジェクトをインスタンスに分解して配列で返す</summary>
		/// <param name="obj">オブジェクト</param>
		/// <returns>オブジェクトを分解したインスタンスの配列</returns>
		private object[] SeparateObject(object obj) {
			if (obj == null) {
				return null;
			}
			// The length check keeps Substring from throwing on names shorter than seven
			// characters. Built-in arrays such as string[] have full names starting with "System."
			// ("System.String[]") and are returned as object[] through array covariance, which
			// works only when the elements are of a reference type.
			if (7 < obj.GetType().FullName.Length) {
				if (obj.GetType().FullName.Substring(0, 7) == "System.") {
					return (object[])obj;
				}
			}
			// Arrays of library types are passed to a separating helper, chosen by the same header
			// test that InstanceObject uses.
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library")) {
				Instance sInstance = new Instance();
				return sInstance.Separate(obj);
			} else {
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.Instance mInstance =
					new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.Instance();
				return mInstance.Separate(obj);
			}
		}
		/// <summary>オブジェクトの値を更新する</summary>
		/// <param name="obj">トップ階層のオブジェクト</param>
		/// <param name="str">目標の接点へのパス</param>
		/// <param name="Value">格納する値</param>
		/// <returns>処理の成功可否</returns>
		private bool	SetValue( object	obj, 
								string[]	str,
								object		Value){
			ArrayList list = new ArrayList();
			list.Add(obj);

			PropertyInfo pi = null;
			// Segment 0 is the root type name and is skipped, as in GetTargetObject. With a
			// single-segment path the loop never runs, and true is returned without anything being
			// set.
			for (int i = 1; i < str.Length; i++) {
				// プロパティの情報を取得
				pi = (list[i - 1].GetType()).GetProperty(str[i]);
				if (pi == null) {
					// False is returned when a property on the path does not exist or is null.
					return false;
				}

				// Only the last segment is assigned; the earlier ones are read to reach the object
				// that owns it. With ["Root","A","B"], i=1 reads obj.A and pushes it, and i=2 sets
				// B on that object, so list[list.Count - 1] is the same object as list[i - 1].
				if (i + 1 == str.Length) {
					// The owner is changed in place, so nothing is written back up the chain. For
					// the new value to reach obj, every intermediate value must be of a reference
					// type, because a struct read through GetValue is a boxed copy.
					pi.SetValue(list[list.Count - 1], Value, null);
				} else {
					object buffer = pi.GetValue(list[i - 1], null);
					if (buffer == null) {
						return false;
					}
					list.Add(buffer);
				}
			}
			return true;
		}
		/// <summary>値の複製(指定オブジェクト→選択オブジェクト or 選択オブジェクト→指定オブジェクト)</summary>
		/// <param name="bTo">true:指定オブジェクト→選択オブジェクト</param>
		/// <param name="table">対応表(オブジェクトのパスを記載した配列)</param>
		/// <param name="input">指定オブジェクト</param>
		/// <param name="output">選択オブジェクト</param>
		public void CopyTo( bool bTo, string[,] table, object input, object output){
			// 指定オブジェクトチェック
			if (input == null) {
				throw new ArgumentNullException("input");
			}
			// 出力先オブジェクトチェック
			if (output == null) {
				throw new ArgumentNullException("output");
			}
			// 対応表
			int iTable_a = 0;
			int iTable_b = 0;
			// bTo picks the table columns. With true, paths for input are read from column 1 and
			// paths for output from column 0; with false, the columns are swapped.
			if (bTo) {
				iTable_a = 1;
			} else {
				iTable_b = 1;
			}
			// Length counts every cell of the two-dimensional table, so halving it gives the
			// number of rows in a two-column table; for example, a 3×2 table has Length 6 and
			// three rows.
			for (int i = 0; i < (table.Length / 2); i++) {
				// 指定オブジェクトから対象のオブジェクトを取得
				object objA = GetTargetObject(table[i, iTable_a], input);
				object objB = null;
				// A row applies only when the output's short type name (Name, without its
				// namespace) equals the first segment of its output path, so one table can hold
				// rows for several root types. The converted value is then stored with SetValue,
				// whose result is not checked.
				if (output.GetType().Name == (table[i, iTable_b].Split('.'))[0]) {
					// 選択名が互換選択と同じであれば、対象のオブジェクトを取得
					objB = GetTargetObject(table[i, iTable_b], output);

					// 取得したオブジェクトの値を複写
					if (AToB(objA, ref objB)) {
						// 複写したオブジェクトを出力先に格納
						SetValue(output, table[i, iTable_b].Split('.'), objB);
					}
				}
			}
		}
		/// <summary>オブジェクトAからオブジェクトBへ値を複写する</summary>
		/// <param name="objA">複写元のオブジェクト</param>
		/// <param name="objB">複写先のオブジェクト</param>
		/// <returns>処理の成功可否</returns>
		public bool AToB(object objA, ref object objB) {
			// A null source returns false and leaves objB as it was passed in.
			if (objA != null) {
				// Arrays are converted element by element and then rebuilt. For example, a
				// two-element source in which only the second element converts gives [null, b],
				// and ToArrayObject types the array from b.
				if (objA.GetType().IsArray) {
					ArrayList list = new ArrayList();
					object[] objAry = SeparateObject(objA);
					foreach (object objAi in objAry) {
						object objBi = null;
						if (AToB(objAi, ref objBi)) {
							list.Add(objBi);
						} else {
							// A failed element keeps its slot as null, so positions stay aligned
							// with the source.
							list.Add(null);
						}
					}
					// Failure here covers an empty array, an array with no convertible element,
					// and an element type that ToArrayObject's switch does not list.
					objB = ToArrayObject(list);
					if (objB == null) {
						return false;
					}
					return true;
				} else {
					// objB is replaced by a new counterpart instance, and whatever it held before
					// is dropped.
					objB = InstanceObject(objA.GetType().FullName);
					if (objB == null) {
						return false;
					}
					if (objA.GetType() == null || objB.GetType() == null) {
						return false;
					}
					// Properties are copied only when both short type names match, which is the
					// case when the conversion changed only namespace segments. When the names
					// differ, the new instance is returned unfilled and the result is still true.
					if (objA.GetType().Name == objB.GetType().Name) {
						if (7 < objA.GetType().FullName.Length) {
							// System-namespace values are shared rather than copied, so objB
							// becomes the same reference as objA, and the new instance made for it
							// is discarded.
							if (objA.GetType().FullName.Substring(0, 7) == "System.") {
								objB = objA;
								return true;
							}
						}
						// Each public property of A is matched by name on B, and properties
						// missing on B are skipped. The recursive call replaces B's current value,
						// and the setter runs only when conversion succeeds, so a null source
						// property leaves B's default in place.
						PropertyInfo[] piList = objA.GetType().GetProperties();
						foreach (PropertyInfo pi in piList) {
							PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
							if (piB != null) {
								object obj = piB.GetValue(objB, null);
								if (AToB(pi.GetValue(objA, null), ref obj)) {
									piB.SetValue(objB, obj, null);
								}
							}
						}
					}
					// True is returned whenever an instance was created, even when some of its
					// properties could not be copied.
					return true;
				}
			}
			// Only a null source reaches this point.
			return false;
		}
	}
}
