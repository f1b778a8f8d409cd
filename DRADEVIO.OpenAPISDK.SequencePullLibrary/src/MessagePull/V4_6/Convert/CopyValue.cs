/*
 * Converts message objects between the MessagePull4_6Library and SequencePullLibrary type
 * hierarchies by reflection. CopyTo walks a two-column table of dotted property paths, reads each
 * source value and passes it to AToB. AToB recursively builds the counterpart object in the other
 * library: ConvertFullName rewrites the type's full name by swapping the library segment and,
 * through the namespace pairs the constructor registers, the message namespace segment, and
 * InstanceObject asks a factory to create that name. Arrays are split into elements, converted one
 * by one and rebuilt as a typed array by ToArrayObject, and SetValue writes each result back along
 * the output path. The only mutable state is the namespace pair list, filled once in the
 * constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;
using DevReq = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;
using DevRes = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;
using ReqS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using ResS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
	#region CopyValue クラスの宣言
	/// <summary>
	/// CopyValue クラスの宣言
	/// </summary>
	class CopyValue
	{
		#region 定数の宣言
		/// <summary>
		/// 利用するライブラリが「MessagePull4_6Library」を意味する定数。
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePull4_6Library";
		/// <summary>
		/// 利用するライブラリが「SequencePullLibrary」を意味する定数。
		/// </summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";
		#endregion

		#region privateな変数の宣言
		/// <summary>
		/// Holds KeyPair entries whose Key1 is the SequencePullLibrary namespace segment (ReqXNS,
		/// ResXNS, RptXNS, DeviceInfoNS) and whose Key2 is the MessagePull4_6Library segment.
		/// ConvertFullName scans the list in insertion order, matches either side and stops at the
		/// first hit, so an earlier pair wins over a later one with the same segment.
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();
		#endregion

		#region コンストラクタCopyValueの実装
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CopyValue()
		{
			// Registration order decides precedence. App pairs come before Dev pairs, so a name
			// registered on both sides, such as GetAccountMap, maps ReqGetAccountMapNS to
			// AppReqExtGetAccountMapNS. DevReqExtGetAccountMapNS still maps back to
			// ReqGetAccountMapNS, because that match is made against Key2 of the Dev pair.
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
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartPrintJob");
			// Device request names get the same Req/Res pair shape as the app calls above, but
			// against the DevReqExt and DevResExt namespaces.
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
			// Report messages have no response, so each of these adds a single Rpt pair.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			// This pair does not follow the Req/Res naming pattern, so it is added directly rather
			// than through a helper.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}
		#endregion

		#region privateな関数の実装
		/// <summary>
		/// Function of converting the full name
		/// </summary>
		/// <param name="s">The string before converting</param>
		/// <returns>The string of the converted</returns>
		private string ConvertFullName(string s)
		{
			// The full name is split on dots, so index 2 is the library segment and index 4 is the
			// message namespace. For example,
			// "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtStartJobNS.PrintObject"
			// becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject".
			string[] chk = s.Split('.');
			// Needs at least four segments before index 2 is read. The swap runs in both
			// directions, so the same method converts either way. A library segment that matches
			// neither constant is left as it is.
			if (3 < chk.Length)
			{
				if (MESSAGE_HEADER   == chk[2]) { chk[2] = SEQUENCE_HEADER; }
				else if (SEQUENCE_HEADER == chk[2]) { chk[2] = MESSAGE_HEADER;  }
			}
			// Requires at least six segments, so the namespace at index 4 is only rewritten when a
			// type name follows it. A name of exactly five segments keeps its namespace unchanged.
			// A segment found in no pair is also left as it is.
			if (5 < chk.Length)
			{
				foreach (KeyPair key in m_NameSpaceKeyList)
				{
					if (key.Key1 == chk[4])
					{
						chk[4] = key.Key2;
						break;
					}
					else if (key.Key2 == chk[4])
					{
						chk[4] = key.Key1;
						break;
					}
				}
			}

			// Rejoins the segments with dots. A name with no dots, such as a plain type name,
			// comes back unchanged.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int index = 0; index < chk.Length; index++)
			{
				if (0 != index) sb.Append(".");
				sb.Append(chk[index]);
			}
			return(sb.ToString());
		}
		/// <summary>
		/// For example, "Confirm" adds ReqConfirmNS↔AppReqExtConfirmNS and then
		/// ResConfirmNS↔AppResExtConfirmNS.
		/// </summary>
		private void AddAppReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}
		/// <summary>
		/// For example, "StartJob" adds ReqStartJobNS↔DevReqExtStartJobNS and
		/// ResStartJobNS↔DevResExtStartJobNS. The shipped example in ConvertFullName relies on the
		/// first of these pairs.
		/// </summary>
		private void AddDevReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}
		/// <summary>
		/// For example, "JobStatus" adds only RptJobStatusNS↔DevRptExtJobStatusNS.
		/// </summary>
		private void AddDevRptNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// Turns the untyped list built by AToB into a strongly typed array, so a property setter
		/// of array type can accept it. Returns null for a null list, an empty list, a list of only
		/// nulls, or an element type with no case below.
		/// </summary>
		private object ToArrayObject(ArrayList ar)
		{
			if (ar == null)
			{
				return null;
			}
			else
			{
				// An empty list skips the block and reaches the final return null, so an empty
				// source array makes AToB report failure.
				if (0 < ar.Count)
				{
					// The element type is taken from the first non-null entry; null entries before
					// and after it stay null in the result. For example, [null, a, b] yields an
					// array of a's type, with index 0 null.
					object head = null;
					for (int index = 0;index < ar.Count; index++)
					{
						if (ar[index] != null)
						{
							head = ar[index];
							break;
						}
					}
					if (head == null)
					{
						return null;
					}
					// Switches on the full type name, and each case casts every entry to that
					// type. An entry of a different type than the first non-null one throws
					// InvalidCastException. Apart from String, each type appears in both its
					// MessagePull4_6Library and its SequencePullLibrary form, because converted
					// elements can belong to either library depending on the direction. An element
					// type not listed here falls to default and yields null.
					switch ( head.GetType().FullName )
					{
						case "System.String":
						{
							String[] ret = new String[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (String)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.ControlNS.Selection":
						{
							Req.Common.ControlNS.Selection[] ret = new Req.Common.ControlNS.Selection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.ControlNS.Selection)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.LinkButtonNS.LinkButton":
						{
							Req.Common.LinkButtonNS.LinkButton[] ret = new Req.Common.LinkButtonNS.LinkButton[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.LinkButtonNS.LinkButton)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.SelectionDataNS.Selection":
						{
							Req.Common.SelectionDataNS.Selection[] ret = new Req.Common.SelectionDataNS.Selection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.SelectionDataNS.Selection)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.ValueListListNS.ValueList":
						{
							Req.Common.ValueListListNS.ValueList[] ret = new Req.Common.ValueListListNS.ValueList[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.ValueListListNS.ValueList)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						{
							ReqS.Common.ControlNS.Selection[] ret = new ReqS.Common.ControlNS.Selection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.ControlNS.Selection)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						{
							ReqS.Common.LinkButtonNS.LinkButton[] ret = new ReqS.Common.LinkButtonNS.LinkButton[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.LinkButtonNS.LinkButton)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						{
							ReqS.Common.SelectionDataNS.Selection[] ret = new ReqS.Common.SelectionDataNS.Selection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.SelectionDataNS.Selection)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						{
							ReqS.StatusInfoNS.StatusErrorInfo[] ret = new ReqS.StatusInfoNS.StatusErrorInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.StatusInfoNS.StatusErrorInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						{
							ReqS.Common.ValueListListNS.ValueList[] ret = new ReqS.Common.ValueListListNS.ValueList[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.ValueListListNS.ValueList)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						{
							ReqS.Common.ControlNS.Control[] ret = new ReqS.Common.ControlNS.Control[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.ControlNS.Control)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.ControlNS.Control":
						{
							Req.Common.ControlNS.Control[] ret = new Req.Common.ControlNS.Control[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.ControlNS.Control)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.StatusInfoNS.StatusErrorInfo":
						{
							Req.StatusInfoNS.StatusErrorInfo[] ret = new Req.StatusInfoNS.StatusErrorInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.StatusInfoNS.StatusErrorInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						{
							ReqS.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new ReqS.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						{
							Req.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new Req.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						{
							ReqS.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new ReqS.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						{
							Req.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new Req.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						{
							ReqS.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new ReqS.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						{
							Req.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new Req.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						{
							ReqS.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new ReqS.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						{
							Req.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new Req.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						{
							ReqS.Common.PrintFunctionInformationNS.Queue[] ret = new ReqS.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.PrintFunctionInformationNS.Queue)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.PrintFunctionInformationNS.Queue":
						{
							Req.Common.PrintFunctionInformationNS.Queue[] ret = new Req.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.PrintFunctionInformationNS.Queue)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						{
							ReqS.Common.PrintFunctionInformationNS.PrinterUri[] ret = new ReqS.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						{
							Req.Common.PrintFunctionInformationNS.PrinterUri[] ret = new Req.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						{
							ReqS.Common.PrintFunctionInformationNS.Operation[] ret = new ReqS.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.PrintFunctionInformationNS.Operation)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.PrintFunctionInformationNS.Operation":
						{
							Req.Common.PrintFunctionInformationNS.Operation[] ret = new Req.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.PrintFunctionInformationNS.Operation)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtDeleteObjectNS.PrintObject":
						{
							DevReq.DevReqExtDeleteObjectNS.PrintObject[] ret = new DevReq.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (DevReq.DevReqExtDeleteObjectNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						{
							ReqS.ReqDeleteObjectNS.PrintObject[] ret = new ReqS.ReqDeleteObjectNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.ReqDeleteObjectNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtStartJobNS.PrintObject":
						{
							DevReq.DevReqExtStartJobNS.PrintObject[] ret = new DevReq.DevReqExtStartJobNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (DevReq.DevReqExtStartJobNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						{
							ReqS.ReqStartJobNS.PrintObject[] ret = new ReqS.ReqStartJobNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.ReqStartJobNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetDataNS.PrintObject":
						{
							DevRes.DevResExtGetDataNS.PrintObject[] ret = new DevRes.DevResExtGetDataNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (DevRes.DevResExtGetDataNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						{
							ResS.ResGetDataNS.PrintObject[] ret = new ResS.ResGetDataNS.PrintObject[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ResS.ResGetDataNS.PrintObject)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.DirectoryNS.Directory":
						{
							Req.Common.DirectoryNS.Directory[] ret = new Req.Common.DirectoryNS.Directory[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.DirectoryNS.Directory)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						{
							ReqS.Common.DirectoryNS.Directory[] ret = new ReqS.Common.DirectoryNS.Directory[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.DirectoryNS.Directory)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetDataNS.MessageButton":
						{
							DevRes.DevResExtGetDataNS.MessageButton[] ret = new DevRes.DevResExtGetDataNS.MessageButton[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (DevRes.DevResExtGetDataNS.MessageButton)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						{
							ResS.ResGetDataNS.MessageButton[] ret = new ResS.ResGetDataNS.MessageButton[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ResS.ResGetDataNS.MessageButton)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
						{
							ReqS.Common.ControlNS.DynamicSelection[] ret = new ReqS.Common.ControlNS.DynamicSelection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (ReqS.Common.ControlNS.DynamicSelection)ar[index];
							}
							return(ret);
						}
						case "DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.ControlNS.DynamicSelection":
						{
							Req.Common.ControlNS.DynamicSelection[] ret = new Req.Common.ControlNS.DynamicSelection[ar.Count];
							for (int index = 0;index < ar.Count; index++)
							{
								ret[index] = (Req.Common.ControlNS.DynamicSelection)ar[index];
							}
							return(ret);
						}
						// An unlisted element type ends at the shared return null below.
						default:
							break;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Resolves a dotted path on obj by reflection, using only the public properties of each
		/// runtime type. Segment 0 names the root type and is skipped, so "Root.A.B" returns
		/// obj.A.B and a one-segment path returns obj itself. A missing property and a null value
		/// along the way both give null, so callers cannot tell them apart.
		/// </summary>
		private object GetTargetObject(string target,object obj)
		{
			ArrayList tArray = new ArrayList();
			String[] s = target.Split('.');
			tArray.Add(obj);
			for (int index = 1;index<s.Length;index++)
			{
				System.Reflection.PropertyInfo PropInfo = tArray[index-1].GetType().GetProperty(s[index]);
				if (PropInfo == null)
				{
					return null;
				}
				object childObj  = PropInfo.GetValue(tArray[index-1],null);
				if (childObj == null)
				{
					return null;
				}
				tArray.Add(childObj);
			}
			return tArray[tArray.Count-1];
		}
		/// <summary>
		/// Creates a default object of the counterpart type for typeName. String yields "" and
		/// NetworkCredential a new empty instance; both are created directly, without a name
		/// conversion. Every other name is passed through ConvertFullName first.
		/// </summary>
		private object InstanceObject(string typeName)
		{
			if (typeName == "System.String")
			{
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				return new System.Net.NetworkCredential();
			}
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_6Library"))
			{
				Instance instance = new Instance();
				return instance.Create(ConvertFullName(typeName));
			}
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.Instance instanceRes = new DRADEVIO.OpenAPISDK.MessagePull4_6Library.Instance();
			return instanceRes.Create(ConvertFullName(typeName));
		}
		/// <summary>
		/// Returns the elements of an array as object[], or null for null.
		/// </summary>
		private object[] SeparateObject(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			else
			{
				// Arrays whose type name starts with "System.", such as System.String[], are cast
				// directly; reference-type arrays convert to object[] through array covariance. A
				// value-type array such as System.Int32[] does not convert and throws
				// InvalidCastException.
				if (7 < obj.GetType().FullName.Length)
				{
					if (obj.GetType().FullName.Substring(0, 7) == "System.") 
					{
						return((object[])obj);
					}
				}
				// Arrays of library types go to the Separate method of a factory chosen by the
				// source library, in the same way as InstanceObject.
				if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_6Library"))
				{
					Instance instance = new Instance();
					return instance.Separate(obj);
				}
				DRADEVIO.OpenAPISDK.MessagePull4_6Library.Instance instanceRes = new DRADEVIO.OpenAPISDK.MessagePull4_6Library.Instance();
				return instanceRes.Separate(obj);
			}
		}
		/// <summary>
		/// Follows str as GetTargetObject does, skipping segment 0, and assigns Value to the last
		/// property on its parent object. Returns false when a property is missing or an
		/// intermediate value is null. With a one-segment path the loop never runs and it returns
		/// true without setting anything.
		/// </summary>
		private bool SetValue(object obj,string[] str,object Value)
		{
			ArrayList tArray = new ArrayList();
			tArray.Add(obj);
			PropertyInfo PropInfo = null;
			for (int index = 1;index<str.Length;index++)
			{
				PropInfo = tArray[index-1].GetType().GetProperty(str[index]);
				if (PropInfo == null)
				{
					return false;
				}
				// This is the last segment; earlier segments only descend into the next object.
				if (index+1 == str.Length)
				{
					//プロパティに設定する
					PropInfo.SetValue(tArray[tArray.Count-1],Value,null);
				}
				else
				{
					//次の処理
					object obj2  = PropInfo.GetValue(tArray[index-1],null);
					// A null intermediate object is not created, so nothing below it can be set.
					if (obj2 == null)
					{
						return false;
					}
					tArray.Add(obj2);
				}
			}
			return true;
		}
		#endregion

		#region 公開メソッドの実装
		/// <summary>
		/// Copies mapped values from input to output. Each row of table holds two dotted paths, one
		/// for each message type. When bTo is true the row is read from column 1 and written to
		/// column 0, and when it is false the direction is reversed. Null input or output throws
		/// ArgumentNullException before any row is processed.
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

			int inIndex = 0;
			int outIndex = 0;

			if (bTo)
			{
				inIndex  = 1;
			}
			else
			{
				outIndex = 1;
			}
			// Length counts every cell of the two-dimensional array, so halving it gives the
			// number of rows when there are two columns. For example, 3 rows × 2 columns = 6
			// cells, giving 3 iterations.
			for (int index = 0;index<table.Length / 2;index++)
			{
				//入力値を求める
				object inObj = GetTargetObject(table[index,inIndex],input);

				//出力値を求める
				object outObj = null;
				// A row applies only when the output's simple type name, without namespace, equals
				// the first segment of its output path, so one table can serve several message
				// types. The input path's first segment is not compared with the input's type.
				if (output.GetType().Name == table[index,outIndex].Split('.')[0])
				{
					outObj = GetTargetObject(table[index,outIndex],output);
					//値をセットする
					if (AToB(inObj,ref outObj))
					{
						SetValue(output,table[index,outIndex].Split('.'),outObj);
					}
				}
			}
		}

		/// <summary>
		/// Recursively converts objA into its counterpart in the other library and stores the
		/// result in objB. Returns true when objB holds a usable value. A null objA returns false
		/// and leaves objB as it was.
		/// </summary>
		public bool AToB(object objA,ref object objB)
		{
			//objAに値がある場合
			if (objA != null)
			{
				//objAが配列だった場合
				if (objA.GetType().IsArray)
				{
					// Elements are converted one by one. A failed element is stored as null so
					// that indexes stay aligned with the source array.
					ArrayList arTemp = new ArrayList();
					object[] tmp = SeparateObject(objA);
					foreach (object temp in tmp)
					{
						object objTemp = null;
						if (AToB(temp,ref objTemp))
						{
							arTemp.Add(objTemp);
						}
						else
						{
							arTemp.Add(null);
						}

					}
					// An empty array, an array whose elements all failed, or an unlisted element
					// type all end here as null, which the caller treats as nothing to copy.
					objB = ToArrayObject(arTemp);
					if (objB == null)
					{
						return false;
					}

					return true;
				}
				else
				{
					//デフォルトオブジェクトをクリエート
					objB = InstanceObject(objA.GetType().FullName);
					if (objB == null)
					{
						return false;
					}
					else
					{
						if (objA.GetType() == null || objB.GetType() == null)
							return false;

						// Only simple names are compared, because the namespaces differ between
						// the libraries; for example, DevReqExtStartJobNS.PrintObject matches
						// ReqStartJobNS.PrintObject. If the names differ, the unfilled default
						// object is still returned with true.
						if (objA.GetType().Name == objB.GetType().Name)
						{
							//7までは決め打ち
							if (7 < objA.GetType().FullName.Length)
							{
								// System types are passed on as the same reference instead of
								// being rebuilt. For a string, the "" from InstanceObject only
								// gets past the null check before objA itself replaces it.
								if (objA.GetType().FullName.Substring(0, 7) == "System.") 
								{
									objB = objA;
									return true;
								}
							}
							// Every public property of objA that has a namesake on objB is
							// converted recursively and set only when that conversion succeeds.
							// Properties missing on objB, and those that are null on objA, keep
							// the defaults the factory gave them.
							foreach(PropertyInfo info in objA.GetType().GetProperties())
							{
								PropertyInfo outInfo;
 								if ((outInfo = objB.GetType().GetProperty(info.Name)) != null)
								{
									object tempObjA = info.GetValue(objA, null);
									object tempObjB = outInfo.GetValue(objB, null);
									if (AToB(tempObjA,ref tempObjB))
									{
										outInfo.SetValue(objB, tempObjB, null);
									}
								}
							}
						}
						return true;
					}
				}
			}
			return false;
		}

		#endregion
	}
	#endregion
}
