/*
 * Copies data between the matching interface object trees of MessagePull2_0Library and
 * SequencePullLibrary using reflection. CopyTo walks a two-column table of dotted property paths.
 * For each row it reads a value from the input with GetTargetObject, converts it with AToB and
 * writes it into the output with SetValue. AToB rebuilds values recursively: arrays are split by
 * SeparateObject, each element is converted, and the results are regathered into a typed array by
 * ToArrayObject, while other objects are created as their counterpart type by InstanceObject and
 * filled property by property. The counterpart's full type name comes from ConvertFullName, which
 * relies on the namespace pair list the constructor fills, so the constructor must run before any
 * conversion.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
	/// <summary>
	/// コピー処理を行うクラスです。
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// The two library names that can appear as the third dotted segment of a full type name;
		/// ConvertFullName swaps each one for the other, so
		/// "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.X" becomes
		/// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.X" and back.
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePull2_0Library";
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>
		/// 名前空間のキーリストです。
		/// </summary>
		ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public CopyValue( )
		{
			// AppReq 送信(send)
			AddAppReqNameSpaceKey("UserLogout");
			// Each AppReq call adds two pairs, so "Confirm" yields ReqConfirmNS↔AppReqExtConfirmNS
			// and ResConfirmNS↔AppResExtConfirmNS; Key1 is the SequencePullLibrary-side name and
			// Key2 the MessagePull2_0Library-side name, matching the type pairs listed in
			// ToArrayObject.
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
			// The app only sends this response to answer the device's GetAccountMap request.
			m_NameSpaceKeyList.Add(new KeyPair("ResGetAccountMapNS", "DevResExtGetAccountMapNS"));
			// The explicit pair on the previous line was added first, so a lookup of
			// ResGetAccountMapNS stops there and yields DevResExtGetAccountMapNS. The
			// ResGetAccountMapNS↔AppResExtGetAccountMapNS pair added here is only reached in
			// reverse, when converting AppResExtGetAccountMapNS back to ResGetAccountMapNS.
			AddAppReqNameSpaceKey("GetAccountMap");
			// ChangeScreen is registered a second time, producing pairs identical to the earlier
			// ones; lookup stops at the first match, so the repeats never change a result.
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartPrintJob");

			// DevReq 受信(receive)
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
			// ReqGetAccountMapNS was already paired with AppReqExtGetAccountMapNS by the AppReq
			// list, so forward lookups keep that mapping; this call's pair only takes effect in
			// reverse, turning DevReqExtGetAccountMapNS into ReqGetAccountMapNS.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");

			// DevRpt 受信(receive)
			AddDevRptNameSpaceKey("Disconnect");
			// Report keys get a single Rpt pair each, with no response counterpart.
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// AppRes 受信(receive)
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// 名前空間を変換するメソッドです。
		/// </summary>
		/// <param name="s">デバイスから取得した名前空間</param>
		/// <returns>
		/// ユーザアプリケーションの 名前空間
		/// </returns>
		private string ConvertFullName(string s)
		{
			// Trace:
			// "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS.PrintObject"
			// splits into 6 parts. Index 2 becomes SequencePullLibrary, and index 4 matches a Key2
			// and becomes ReqDeleteObjectNS. The result is
			// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject". The
			// conversion is symmetric, so feeding the result back returns the original name.
			string fullName = s;
			string[] splitName;
			splitName = fullName.Split('.');
			StringBuilder targetName;
			int i;

			// Needs at least four segments; a name with exactly three keeps its third segment even
			// when it is a library name, and a name whose third segment is neither library passes
			// through unchanged.
			if ( 3 < splitName.Length )
			{
				if ( splitName[2].Equals(MESSAGE_HEADER) )
				{
					splitName[2] = SEQUENCE_HEADER;
				}
				else if ( splitName[2].Equals(SEQUENCE_HEADER) )
				{
					splitName[2] = MESSAGE_HEADER;
				}
			}

			// Needs at least six segments, so index 4 is only looked up when further segments
			// follow it. For shared types such as "...IF.Common.ControlNS.Selection", index 4 is
			// "Common", which matches no key, so only the library segment changes.
			if ( 5 < splitName.Length )
			{
				// Pairs are checked in insertion order, each first against Key1 and then Key2, and
				// the first hit wins; a segment found in neither position stays as it is.
				foreach( KeyPair key in m_NameSpaceKeyList )
				{
					if ( key.Key1.Equals(splitName[4]) )
					{
						// 変換元として比較した時は、変換先を返す。
						splitName[4] = key.Key2;
						break;
					}
					else if ( key.Key2.Equals(splitName[4]) )
					{
						// 変換先として比較した時は、変換元を返す。
						splitName[4] = key.Key1;
						break;
					}
				}
			}

			// Rejoins the possibly modified segments with dots, so segments that matched nothing
			// keep their original text and position.
			targetName = new StringBuilder();
			for ( i = 0 ; i < splitName.Length ; i++ )
			{
				if ( i != 0 ) targetName.Append(".");
				targetName.Append(splitName[i]);
			}

			return targetName.ToString();
		}

		/// <summary>
		/// Builds both the request and the response key for an app-sent command from one base name,
		/// e.g. "Reboot" gives ReqRebootNS/AppReqExtRebootNS and ResRebootNS/AppResExtRebootNS.
		/// </summary>
		private void AddAppReqNameSpaceKey( string name )
		{
			// 【アプリ I/F】 送信命令(IF_AppReq_XXXX.cs) 
			m_NameSpaceKeyList.Add( new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS") );
			// 【アプリ I/F】 送信応答(IF_AppRes_XXXX.cs)
			m_NameSpaceKeyList.Add( new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS") );
		}

		/// <summary>
		/// Same pattern for device-sent requests, with the DevReqExt and DevResExt prefixes on the
		/// Key2 side.
		/// </summary>
		private void AddDevReqNameSpaceKey( string name )
		{
			// 【アプリ I/F】 受信命令(IF_DevReq_XXXX.cs) 
			m_NameSpaceKeyList.Add( new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS" ) );
			// 【アプリ I/F】 受信応答(IF_DevRes_XXXX.cs) 
			m_NameSpaceKeyList.Add( new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS" ) );
		}

		/// <summary>
		/// Reports have no response, so only the Rpt name is paired.
		/// </summary>
		private void AddDevRptNameSpaceKey( string name )
		{
			// 【アプリ I/F】 受信報告(IF_DevRpt_XXXX.cs) 
			m_NameSpaceKeyList.Add( new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
		}

		private object ToArrayObject( ArrayList ar )
		{
			// ArrayListをObject配列に変換して返す。
			if ( ar == null )
			{
				// nullが入ってきた
				// 処理終了
				return null;
			}

			// An empty list skips to the final return null, and an all-null list returns null just
			// below; AToB turns either into a failed conversion.
			if ( 0 < ar.Count )
			{
				// ArrayListの要素あり
				object value = null;
				int i;
				for ( i = 0 ; i < ar.Count ; i++ )
				{
					if ( ar[i] != null )
					{
						// The first non-null element fixes the array's element type. For [null,
						// s1, s2] with s1 a Selection, the result is a Selection[3] whose index 0
						// stays null. Every other non-null element must cast to that same type, or
						// the cast inside the case throws InvalidCastException.
						value = ar[i];	// Arrayの最初のオブジェクトを取る
						break;
					}
				}

				if ( value == null )
				{
					// 要素がすべてnull
					return null;
				}

				// Matching is by exact full type name, so a derived type or any type not listed
				// falls through to return null. Each supported class appears once per library, and
				// every case copies elements in order into an array of the same length as the
				// list.
				switch( value.GetType().FullName )
				{
					// Reached when string arrays are converted element by element; the strings
					// themselves are the same references AToB handed back.
					case "System.String":
						string[] strs = new string[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							strs[i] = (string)ar[i];
						}
						return strs;

					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Selection[] sels1 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Selection[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							sels1[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return sels1;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.LinkButtonNS.LinkButton[] buts1 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							buts1[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return buts1;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.SelectionDataNS.Selection[] sels2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							sels2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return sels2;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ValueListListNS.ValueList[] vall = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							vall[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return vall;

					// From here the cases mirror the MessagePull2_0Library ones with
					// SequencePullLibrary types, because conversion can run in either direction.
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] sels3 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							sels3[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return sels3;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] buts2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							buts2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return buts2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] sels4 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							sels4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return sels4;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] seri = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							seri[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return seri;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] vall2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							vall2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return vall2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] ctrl = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ctrl[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return ctrl;

					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Control[] ctrl2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Control[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ctrl2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ControlNS.Control)ar[i];
						}
						return ctrl2;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS.StatusErrorInfo[] seri2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							seri2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return seri2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ad = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ad[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return ad;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ad2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ad2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return ad2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ai = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ai[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return ai;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ai2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ai2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return ai2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ii = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ii[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return ii;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ii2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ii2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return ii2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpi = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							rpi[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rpi;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpi2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							rpi2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rpi2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							queue[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return queue;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Queue[] queue2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							queue2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return queue2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] pu = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							pu[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return pu;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pu2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							pu2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return pu2;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ope = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ope[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return ope;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Operation[] ope2 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							ope2[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return ope2;
					// Request-specific element types differ in namespace between the libraries
					// (DevReqExtDeleteObjectNS versus ReqDeleteObjectNS), which is the same
					// mapping ConvertFullName applies.
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[] po = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
						}
						return po;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] po2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
						}
						return po2;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS.PrintObject[] po3 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po3[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
						}
						return po3;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] po4 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
						}
						return po4;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.PrintObject[] po5 = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po5[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
						}
						return po5;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] po6 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							po6[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
						}
						return po6;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.DirectoryNS.Directory[] dir = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.DirectoryNS.Directory[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							dir[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.DirectoryNS.Directory)ar[i];
						}
						return dir;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] dir2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							dir2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
						}
						return dir2;
					case "DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.MessageButton[] mb = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							mb[i] = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return mb;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] mb2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for ( i = 0 ; i < ar.Count ; i++ )
						{
							mb2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return mb2;
				}
			}

			// Reached for an empty list or an element type with no case.
			return null;
		}

		/// <summary>
		/// オブジェクト,名前を指定して名前に合致するオブジェクトを返します。
		/// </summary>
		/// <param name="target">オブジェクトの名前(配列はナシ)</param>
		/// <param name="obj">対象となるオブジェクト</param>
		/// <returns>
		/// 指定オブジェクトが存在しない場合はnullが返ります。
		/// </returns>
		private object GetTargetObject(string target, object obj)
		{
			// The first path segment names the root object and is skipped, which is why the loop
			// starts at 1. For "Root.A.B" the method reads obj.A and then .B. A one-segment path
			// returns obj itself. A missing public property and a null value on the way both give
			// null, so callers cannot tell them apart.
			ArrayList target_obj = new ArrayList();
			string[] target_str = target.Split('.');

			target_obj.Add(obj);

			for(int i=1;i<target_str.Length;i++)
			{
				// target_strの中にパラメータがなかった場合はnull
				PropertyInfo pi = target_obj[i-1].GetType().GetProperty(target_str[i]);
				if(pi == null) return null;

				object new_obj =  pi.GetValue(target_obj[i-1], null);
				if(new_obj == null)  return null;

				target_obj.Add(new_obj);
			}

			return target_obj[target_obj.Count-1];
		}

		/// <summary>
		/// 型名を指定して、インスタンを返します。
		/// </summary>
		/// <param name="typeName">型名</param>
		/// <returns>
		/// 指定型がnullでインスタンスを返して 
		/// </returns>
		private object InstanceObject(string typeName)
		{
			// Strings and credentials get a placeholder instance only so that AToB sees a non-null
			// object with the same short name; AToB then replaces it with the source object.
			if(typeName == "System.String")
			{
				return "";
			}
			else if(typeName == "System.Net.NetworkCredential")
			{
				return new NetworkCredential();
			}
			else if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_0Library"))
			{
				//プッシュ通知の場合
				Instance ins = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				// A MessagePull2_0Library type is created through SequencePullLibrary's Instance
				// using the converted name. Every other type name, SequencePullLibrary types
				// included, goes through MessagePull2_0Library's Instance, so each direction lands
				// in the opposite library.
				return ins.Create(ConvertFullName(typeName));
			}
			else
			{
				//プルの場合
				DRADEVIO.OpenAPISDK.MessagePull2_0Library.Instance ins = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.Instance();
				return ins.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// オブジェクトをバラして配列にします。
		/// </summary>
		/// <param name="obj">バラしたいオブジェクト</param>
		/// <returns>
		/// オブジェクトがnullの場合はnullが返ります。
		/// </returns>
		private object[] SeparateObject(object obj)
		{
			// Null is passed back as null; AToB only calls this for objects it has already checked
			// are non-null arrays.
			if(obj == null) return null;

			//もしもオブジェクトのクラス名にSystemが含まれていた場合は
			if(7 < obj.GetType().FullName.Length)
			{
				// Arrays of System types, e.g. "System.String[]", are cast straight to object[].
				// That cast relies on array covariance, which holds only for arrays of reference
				// types.
				if(obj.GetType().FullName.Substring(0,7) == "System.")
				{
					return (object[])obj;
				}
			}

			// Library arrays are split by the opposite library's Instance, following the same rule
			// as InstanceObject.
			if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull2_0Library"))
			{
				//プッシュ通知の場合
				Instance ins = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return ins.Separate(obj);
			}
			else
			{
				//プルの場合
				DRADEVIO.OpenAPISDK.MessagePull2_0Library.Instance ins = new DRADEVIO.OpenAPISDK.MessagePull2_0Library.Instance();
				return ins.Separate(obj);
			}
		}

		/// <summary>
		/// オブジェクトにデータをセットするメソッドです。
		/// </summary>
		/// <param name="obj">オブジェクト</param>
		/// <param name="str">名前配列</param>
		/// <param name="Value">オブジェクト</param>
		/// <returns>
		/// 正常にセットすることが出来た場合はtrue、
		/// 指定した名前が存在しなかった場合はfalseが返ります。
		/// </returns>
		private bool SetValue(object obj,string[] str,object Value)
		{
			// Like GetTargetObject, the first segment of str is the root's name and is skipped.
			// For {"Root","A","B"} the method reads obj.A, keeps it, and assigns Value to its B
			// property. With a single segment nothing is set and true is returned.
			ArrayList parent = new ArrayList();
			parent.Add(obj);

			PropertyInfo pi = null;
			// Intermediate objects on the path are read and kept, and only the last segment is
			// assigned. A null intermediate returns false.
			for(int i=1;i<str.Length;i++)
			{
				//strの中にパラメータがなかった場合は、falseを返す。
				pi = parent[i-1].GetType().GetProperty(str[i]);
				// A missing property aborts before anything is assigned, because the assignment
				// happens only on the last segment.
				if(pi == null) return false;

				//const宣言だったり、最後にセットするオブジェクトかどうかのチェック
				if(i+1 == str.Length)
				{
					// Writes into the most recently read object; for a two-segment path that is
					// obj itself. A property without a setter or an incompatible Value makes
					// PropertyInfo.SetValue throw.
					pi.SetValue(parent[parent.Count-1],Value,null);
				}
				else
				{
					object child = pi.GetValue(parent[i-1],null);
					if(child == null) return false;
					parent.Add(child);
				}
			}

			return true;
		}


		/// <summary>
		/// オブジェクト間をコピーします。
		/// </summary>
		/// <param name="bTo">
		/// trueの場合は、Fromが送信側でTo受信側です。
		/// falseの場合はその反対になります。
		/// </param>
		/// <param name="table">
		/// 送信と受信の名前対応表の配列
		/// </param>
		/// <param name="input">コピーしたいオブジェクト</param>
		/// <param name="output">コピーされるオブジェクト</param>
		public void CopyTo(bool bTo , string[,] table , object input , object output)
		{
			// Both objects must exist; a null table is not checked and fails at table.Length.
			if(input == null)
			{
				throw new ArgumentNullException("input");
			}

			if(output == null)
			{
				throw new ArgumentNullException("output");
			}

			// The flag picks which table column is the source path and which the destination. With
			// bTo true, column 1 is read from input and column 0 written to output; with false the
			// columns swap.
			int dis_num = 0;
			int org_num = 0;
			if(bTo)
			{
				dis_num = 1;
			}
			else
			{
				org_num = 1;
			}
			// table.Length counts every cell, so halving it gives the row count only for a
			// two-column table; string[3,2] has Length 6 and gives 3 rows.
			for(int i=0;i<table.Length/2;i++)
			{
				//名前対応表の名前でそれぞれのデータを取得する。
				object objA = GetTargetObject(table[i,dis_num],input);

				//ある程度この時点で何に変換するかがわかるのでnullでメソッドを飛ばすよりも
				//先にチェックをしておく
				object objB = null;
				// A row applies only when the output's short class name equals the first segment
				// of its destination path, e.g. a path "Foo.Bar" is used only for an output of
				// class Foo. This lets one table list rows for several output types, and the
				// others are skipped.
				if(output.GetType().Name == table[i,org_num].Split('.')[0])
				{
					//テーブルで指定された文字列で値を取得する。
					objB = GetTargetObject(table[i,org_num],output);
					//変換できた場合は
					if(AToB(objA,ref objB))
					{
						//値をセットして戻す。
						SetValue(output,table[i,org_num].Split('.'),objB);
					}
				}
			}
		}

		/// <summary>
		/// オブジェクトをコピーします。
		/// </summary>
		/// <param name="objA">コピーする元のオブジェクト</param>
		/// <param name="objB">コピーされるオブジェクト</param>
		/// <returns>
		/// 変換できた場合はtrue、objAがnullの場合はfalseが返ります。
		/// </returns>
		public bool AToB(object objA,ref object objB)
		{
			// A null source yields false, so CopyTo leaves the destination property as it was
			// rather than writing null.
			if(objA != null)
			{
				//配列の場合の処理
				if(objA.GetType().IsArray)
				{
					// Elements that fail to convert are stored as null placeholders, so the
					// rebuilt array keeps the source length and positions: [a, null, c] becomes
					// [a', null, c'].
					ArrayList ar = new ArrayList();
					object[] value = SeparateObject(objA);
					foreach(object obj in value)
					{
						object new_obj = null;
						if(AToB(obj,ref new_obj))
						{
							ar.Add(new_obj);
						}
						else
						{
							ar.Add(null);
						}
					}

					// The element type comes from the converted elements; if all are null or their
					// type has no case in ToArrayObject, the whole array conversion fails.
					objB = ToArrayObject(ar);

					if(objB == null)
					{
						return false;
					}
					return true;
				}
				//指定したオブジェクトをインスタンスにする。
				else
				{
					// The incoming objB value is replaced here and in the array branch, so callers
					// receive a new object or array rather than an update of what they passed in.
					objB = InstanceObject(objA.GetType().FullName);

					//存在しない型名などを指定したり、変換関数が未定義だった場合はnullが返ります。
					if(objB == null)
					{
						return false;
					}
					else
					{
						if(objA.GetType() == null || objB.GetType() == null)
						{
							return false;
						}

						//I/Fのオブジェクト名が同じ場合のみ入る。
						if(objA.GetType().Name == objB.GetType().Name)
						{
							//もしもオブジェクトのクラス名にSystemが含まれていた場合は
							if(7 < objA.GetType().FullName.Length)
							{
								if(objA.GetType().FullName.Substring(0,7) == "System.")
								{
									// System types such as strings and credentials are shared, not
									// duplicated: the result is the source instance itself and the
									// placeholder from InstanceObject is dropped.
									objB = objA;
									return true;
								}
							}

							//オブジェクトの配下のパラメータを再帰的に取得する。
							foreach(PropertyInfo pi in objA.GetType().GetProperties())
							{
								// Properties are paired by name only; a source property with no
								// same-named property on the target is skipped.
								PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
								if( pi2 != null )
								{
									// The target's current value is passed in but AToB overwrites
									// it, so each nested object is rebuilt from the source. Here
									// the recursion descends one property level at a time.
									object targetB = pi2.GetValue(objB,null);

									//再帰的に呼ぶ
									if(AToB(pi.GetValue(objA,null),ref targetB))
									{
										// Set only when the nested conversion succeeded, so null
										// source properties leave the target's constructor default
										// in place.
										pi2.SetValue(objB,targetB,null);
									}
								}
							}
						}
						// Also reached when the short class names differ; no properties are
						// copied, and the fresh, unfilled instance is still reported as a success.
						return true;
					}
				}
			}
			else
			{
				return false;
			}
		}
	}
}
