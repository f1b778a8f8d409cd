/*
 * Copies values between objects of two parallel class libraries whose full type names differ in
 * the library segment and in one request, response or report namespace segment. CopyTo walks a
 * two-column table of dotted property paths, reads each source value by reflection and hands it to
 * AToB. AToB recurses: strings pass through as they are, arrays are converted element by element
 * and rebuilt by ToArrayObject, and other objects are created from the name ConvertFullName maps
 * and then filled property by property. The namespace table filled in the constructor is the only
 * mutable field and is only read after construction.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

// MessageAuth2_5Library
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library;

// SequenceAuthLibrary
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
	// 変換情報
	internal class CopyValue
	{
		/// <summary>
		/// Exact third segment of a full type name that marks the message-side library;
		/// ConvertFullName swaps it with SEQUENCE_HEADER.
		/// </summary>
		const string MESSAGE_HEADER = "MessageAuth2_5Library";
		/// <summary>
		/// Compared with segment 2 by exact, case-sensitive string equality, as MESSAGE_HEADER is,
		/// so a name whose third segment differs only in case is left as it is.
		/// </summary>
		const string SEQUENCE_HEADER = "SequenceAuthLibrary";

		/// <summary>
		/// KeyPair entries pairing a sequence-side namespace segment (Key1) with its message-side
		/// segment (Key2). Lookup goes both ways and the first match in insertion order wins, so a
		/// name added twice, as ChangeScreen is, changes nothing.
		/// </summary>
		ArrayList m_NameSpaceKeyList = new ArrayList();

		// コンストラクタ
		public CopyValue()
		{
			// アプリケーション要求名前空間群
			this.AddAppReqNameSpaceKey( "UserLogout" );
			// Each app request name adds two pairs, for example ReqNotifyAuthenticateNS with
			// AppReqExtNotifyAuthenticateNS and ResNotifyAuthenticateNS with
			// AppResExtNotifyAuthenticateNS.
			this.AddAppReqNameSpaceKey( "NotifyAuthenticate" );
			// The key strings are built from fixed prefixes, so a new message kind only needs one
			// more call here with its bare name; Reboot, for example, gives ReqRebootNS and
			// ResRebootNS on the sequence side.
			this.AddAppReqNameSpaceKey( "ChangeScreen" );
			// Confirm gives ReqConfirmNS, while the device name ConfirmSetting below gives
			// ReqConfirmSettingNS; the two never clash because ConvertFullName compares whole
			// segments with Equals, not prefixes.
			this.AddAppReqNameSpaceKey( "Confirm" );
			this.AddAppReqNameSpaceKey( "ChangeAuthenticationSetting" );
			this.AddAppReqNameSpaceKey( "ClearUserProperties" );
			this.AddAppReqNameSpaceKey( "SetDeviceSetting" );
			this.AddAppReqNameSpaceKey( "GetDeviceSetting" );
			this.AddAppReqNameSpaceKey( "Reboot" );
			this.AddAppReqNameSpaceKey( "SetAccountMapConfiguration" );
			this.AddAppReqNameSpaceKey( "GetAccountMapConfiguration" );
			this.AddAppReqNameSpaceKey( "ChangeScreen" );

			// 上書き
			this.AddAppReqNameSpaceKey( "CloseApplication" );
			// SetJobReceiptState yields ReqSetJobReceiptStateNS and ResSetJobReceiptStateNS,
			// paired with AppReqExtSetJobReceiptStateNS and AppResExtSetJobReceiptStateNS on the
			// message side.
			this.AddAppReqNameSpaceKey( "SetJobReceiptState" );

			// デバイス要求名前空間群
			this.AddDevReqNameSpaceKey( "Authenticate" );
			// Device request names map Req/Res onto DevReqExt/DevResExt, for example
			// ReqNotifyCounterNS with DevReqExtNotifyCounterNS.
			this.AddDevReqNameSpaceKey( "GetControlData" );
			// A device request name that also appeared in the app list would produce the same Req
			// and Res keys, and ConvertFullName would then always pick the AppReqExt or AppResExt
			// pair added earlier, so a name must not appear in both lists.
			this.AddDevReqNameSpaceKey( "GetApplicationConfiguration" );
			this.AddDevReqNameSpaceKey( "GetData" );
			this.AddDevReqNameSpaceKey( "GetScreen" );
			this.AddDevReqNameSpaceKey( "ConfirmSetting" );
			this.AddDevReqNameSpaceKey( "StartJob" );
			this.AddDevReqNameSpaceKey( "SetPrintLimitation" );
			this.AddDevReqNameSpaceKey( "DeleteObject" );
			this.AddDevReqNameSpaceKey( "ConfirmConnect" );
			this.AddDevReqNameSpaceKey( "GetFunctionLimitation" );
			this.AddDevReqNameSpaceKey( "GetCounterTicket" );
			this.AddDevReqNameSpaceKey( "ReturnCounterTicket" );
			this.AddDevReqNameSpaceKey( "NotifyCounter" );
			// Connect and ConfirmConnect are separate keys, ReqConnectNS and ReqConfirmConnectNS,
			// since matching is by whole segment.
			this.AddDevReqNameSpaceKey( "Connect" );
			this.AddDevReqNameSpaceKey( "SetDefaultApplication" );
			this.AddDevReqNameSpaceKey( "GetUserConfiguration" );
			this.AddDevReqNameSpaceKey( "SetMyPanelInfo" );
			this.AddDevReqNameSpaceKey( "NotifyLogout" );
			this.AddDevReqNameSpaceKey( "GetAccountMap" );
			this.AddDevReqNameSpaceKey( "CloseScreen" );
			this.AddDevReqNameSpaceKey( "ConfirmStartJob" );
			this.AddDevReqNameSpaceKey( "NotifyCustomData" );

			// 上書き
			this.AddDevReqNameSpaceKey( "NotifyScreenData" );

			// デバイス報告名前空間群
			this.AddDevRptNameSpaceKey( "Disconnect" );
			// Report names add only one Rpt pair each, because a report has no response.
			this.AddDevRptNameSpaceKey( "JobStatus" );

			// 上書き
			this.AddDevRptNameSpaceKey( "NotifyCloseScreen" );

			// Added directly because its message-side segment follows the AppResExt pattern, but
			// there is no matching Req entry and the sequence side has no Res prefix.
			m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );
		}

		// ｟SequenceAuthLibrary名前空間 or MessageAuth2_5Library名前空間｠に変換
		private string ConvertFullName(string s)
		{
			// 名前空間名の分割
			string[] split_name = s.Split('.');

			// 2項目がMESSAGE_HEADERの場合、SEQUENCE_HEADERに書き換え
			// 逆に2項目がSEQUENCE_HEADERの場合、MESSAGE_HEADERに書き換え
			if(3 < split_name.Length)
			{
				// This swap needs at least 4 segments. It maps the library segment in either
				// direction, so one method serves both conversions.
				if(split_name[2] == MESSAGE_HEADER)
				{
					// Example:
					// DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Selection gets
					// segment 2 replaced and becomes the same path under SequenceAuthLibrary; its
					// segment 4 is Common, which matches no pair, so nothing else changes.
					split_name[2]=SEQUENCE_HEADER;
				}
				else if(split_name[2] == SEQUENCE_HEADER)
				{
					// The else keeps a name from being swapped twice: with two separate ifs, a
					// message name just turned into a sequence name would match the second test
					// and be turned back.
					split_name[2]=MESSAGE_HEADER;
				}
			}

			// 4項目で変換表に該当するNameSpaceの場合、対応する物に書き換え
			if(5 < split_name.Length)
			{
				// The namespace segment is swapped only when there are at least 6 segments, so
				// that a type name follows it. For example
				// SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination becomes
				// MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.Destination.
				foreach(KeyPair obj in m_NameSpaceKeyList)
				{
					// The segment is compared against both columns, so the same table converts in
					// either direction.
					if(obj.Key1.Equals(split_name[4]))
					{
						// Example: segment ReqSetJobReceiptStateNS matches Key1 of the pair made
						// by AddAppReqNameSpaceKey and becomes AppReqExtSetJobReceiptStateNS.
						split_name[4] = obj.Key2;
						// The break limits the swap to one pair; going on would test the new value
						// against every later pair as well.
						break;
					}
					else if(obj.Key2.Equals(split_name[4]))
					{
						// Reverse direction: DevRptExtJobStatusNS matches Key2 and becomes
						// RptJobStatusNS. Only segment 4 is looked at, so a namespace key at any
						// other depth is never converted.
						split_name[4] = obj.Key1;
						break;
					}
				}
			}

			// 変換した名前空間を生成
			{
				// Joins the segments again with dots. Names with fewer segments come back
				// unchanged apart from any swaps above.
				StringBuilder sb = new StringBuilder();
				
				// Rebuilding by index keeps empty segments, so a name such as a..b comes back with
				// both dots, and a name without dots comes back as it was.
				for(int n=0;n<split_name.Length;n++)
				{
					if(n != 0)
					{
						sb.Append(".");
					}
					sb.Append(split_name[n]);
				}
				// Neither the library swap nor the table lookup checks that the result names an
				// existing type; InstanceObject hands the string straight to a factory's Create.
				return sb.ToString();
			}
		}

		// アプリケーション要求名前空間群の追加
		private void AddAppReqNameSpaceKey(string name)
		{
			// Two pairs are added per name, one with the Req and one with the Res prefix, and both
			// keep the NS suffix, so a swap replaces the whole of segment 4 and leaves the type
			// name after it untouched.
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
			// Example: Reboot adds ResRebootNS with AppResExtRebootNS.
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
		}

		// デバイス要求名前空間群の追加
		private void AddDevReqNameSpaceKey(string name)
		{
			// Same shape as AddAppReqNameSpaceKey, with DevReqExt and DevResExt on the message
			// side; for GetData this gives ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS
			// with DevResExtGetDataNS.
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
		}

		// デバイス報告名前空間群の追加
		private void AddDevRptNameSpaceKey(string name)
		{
			// One pair only, for example RptDisconnectNS with DevRptExtDisconnectNS.
			m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
		}

		// ArrayListの中身をObject配列に格納して返す。
		private Object ToArrayObject(ArrayList ar)
		{
			// A null list gives null, and so does an empty list, through the final return.
			if(ar == null)
			{
				return null;
			}

			if(0 < ar.Count)
			{
				// The element type of the result array comes from the first non-null element. Null
				// slots stay null in the result, so element positions are kept.
				Object obj = null;
				// 最初のnullでない要素の型で配列の型を判定する
				for(int n=0;n<ar.Count;n++)
				{
					// Scanning stops at the first non-null slot, so for a list [null, a, b] the
					// array type comes from a, and slot 0 stays null in the result.
					if(ar[n] != null)
					{
						obj = ar[n];
						break;
					}
				}
				// Every element is null, so no array type can be chosen and the caller treats this
				// as a failed conversion.
				if(obj == null)
				{
					return null;
				}
				// Only the element types listed here can become typed arrays. Any other type falls
				// through to null, so a new array property type must be added on both the sequence
				// and message sides. Each case casts every element, so all non-null elements must
				// share the first one's type.
				switch( obj.GetType().FullName )
				{
					// The switch compares the exact runtime FullName, so an instance of a class
					// derived from a listed type falls through to null even though the cast would
					// succeed.
					case "System.String":
					{
						// Strings are the only System element type handled. AToB passes strings
						// through unchanged, so they reach this case directly.
						string[] res = new string[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							// Casting a null slot with (string) gives null; a non-string element
							// throws InvalidCastException here, and no shown caller catches it, so
							// it leaves CopyTo.
							res[n] = (string)ar[n];
						}	
						return res;
					}
					// From here on each type appears once per library, and the case taken is that
					// of the converted elements, so a sequence-side ControlNS.Selection array
					// reaches this message-side case once AToB has turned its elements into
					// message-side objects.
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Selection[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Selection[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Selection)ar[n];
						}	
						return res;
					}
					// LinkButton and the other Common types keep the same namespace segment on
					// both sides, so their names convert through the library swap alone.
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.LinkButtonNS.LinkButton[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.LinkButtonNS.LinkButton)ar[n];
						}	
						return res;
					}
					// Two types share the simple name Selection, one under ControlNS and one under
					// SelectionDataNS; the labels use full names, so each keeps its own array
					// type.
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SelectionDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SelectionDataNS.Selection[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SelectionDataNS.Selection)ar[n];
						}	
						return res;
					}
					// AToB checks only the simple class name, ValueList here, when it copies an
					// element's properties, so the namespace must line up through ConvertFullName
					// for the right counterpart to be created.
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ValueListListNS.ValueList":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ValueListListNS.ValueList[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ValueListListNS.ValueList)ar[n];
						}	
						return res;
					}
					// The sequence-side cases are reached when the converted elements are
					// sequence-side objects, that is, when converting from message-side arrays.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[n];
						}	
						return res;
					}
					// StatusInfoNS sits directly under IF rather than under Common; as segment 4
					// it matches no pair, so ConvertFullName changes only the library segment for
					// this type.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Control[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Control[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ControlNS.Control)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusErrorInfo[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[n];
						}	
						return res;
					}
				    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[n];
						}	
						return res;
					}
				    case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[n];
						}	
						return res;
					}
				    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
					    DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[n];
						}	
						return res;
					}
				    case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
					    DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[n];
						}	
						return res;
					}
					// The four PrintFunctionInformationNS element types, InterpreterInfo,
					// RawPortInfo, Queue and PrinterUri, each need their own pair of cases even
					// though they share one namespace.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Queue[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Operation[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ShortCutListNS.ShortCut[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ShortCutListNS.ShortCut)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentChargeListNS.DocumentCharge":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[n];
						}	
						return res;
					}
					// Types declared inside a request namespace depend on the table: segment 4
					// ReqNotifyCounterNS becomes DevReqExtNotifyCounterNS, which is the spelling
					// used in the next case.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.Destination":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.Destination[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.Destination)ar[n];
						}	
						return res;
					}
					// ResGetDataNS and DevResExtGetDataNS are linked by the pair
					// AddDevReqNameSpaceKey made for GetData, so these two cases match each
					// other's conversions.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetDataNS.MessageButton":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetDataNS.MessageButton[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetDataNS.MessageButton)ar[n];
						}	
						return res;
					}
					// AccountMapNS holds several element types, ScanDocumentAccount, FaxMap and
					// FaxDocumentAccount, and each is listed separately for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[n];
						}	
						return res;
					}
					// Any new array element type in the NotifyCounter namespace needs both
					// spellings as cases, one under ReqNotifyCounterNS and one under
					// DevReqExtNotifyCounterNS.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MediaInfoNS.MediaInfo[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxMap[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxMap)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[n];
						}	
						return res;
					}
					// Cases are matched by string only, so their order has no effect; a name
					// listed twice would be a duplicate case label and not compile.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
					{
						DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] res = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[n];
						}	
						return res;
					}
					case "DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
					{
						DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] res = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
						for(int n=0;n<ar.Count;n++)
						{
							res[n] = (DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[n];
						}	
						return res;
					}
				}
			}
			// Reached for an empty list or an unlisted element type. AToB then reports failure and
			// the target property is left as it was.
			return null;
		}
		/// <summary>
		/// Walks a dotted path whose first segment names the root object and is not read as a
		/// property. For example "ReqX.Body.Id" reads obj.Body, then that value's Id. A one-segment
		/// path returns obj itself.
		/// </summary>
		private Object GetTargetObject(string target,Object obj)
		{
			// ar holds one object per segment walked, so ar[n-1] is the value reached through
			// segment n-1 when segment n is looked up.
			ArrayList ar = new ArrayList();
			
			// Each later segment must match a public instance property name exactly, case
			// included, since GetProperty(string) searches that way.
			string[] split_name = target.Split('.');
			ar.Add(obj);
			for(int n=1;n<split_name.Length;n++)
			{
				// Properties are looked up on the runtime type of each step, so derived types can
				// expose properties the declared type lacks.
				PropertyInfo prop_info = ar[n-1].GetType().GetProperty(split_name[n]);
				if(prop_info == null)
				{
					// A missing property or a null value part way along ends the walk with null.
					// CopyTo then passes null to AToB, which skips the row.
					return null;
				}
				Object target_obj = prop_info.GetValue( ar[n-1], null );
				if(target_obj == null)
				{
					return null;
				}
				ar.Add(target_obj);
			}
			return ar[ar.Count-1];
		}
		/// <summary>
		/// Creates an empty object of the counterpart type for typeName. For strings it returns ""
		/// as a placeholder, which AToB then replaces with the source string itself.
		/// </summary>
		private Object InstanceObject(string typeName)
		{
			// Strings need no factory: the empty string only has to be non-null and of type
			// String, so AToB's name check passes and the source string is then taken as it is.
			if (typeName == "System.String")
			{
				return "";
			}
			else if(-1 < typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_5Library"))
			{
				// A message-side name is first mapped to its sequence-side name and then created
				// by the unqualified Instance; for example, the MessageAuth2_5Library
				// MediaInfoNS.MediaInfo name is turned into the SequenceAuthLibrary one before
				// Create is called.
				Instance Inst = new Instance();
				return Inst.Create(ConvertFullName(typeName));
			}
			else
			{
				// Every name without the message library text lands here, System types other than
				// String included; such names, for example System.Int32, have fewer than four
				// segments, so ConvertFullName returns them unchanged.
				DRADEVIO.OpenAPISDK.MessageAuth2_5Library.Instance Inst = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.Instance();
				return Inst.Create(ConvertFullName(typeName));
			}
		}
		/// <summary>
		/// Turns an array into an Object[] so that AToB can iterate over elements of any type.
		/// </summary>
		private Object[] SeparateObject(Object obj)
		{
			if(obj == null)
			{
				return null;
			}
			else if(7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring( 0, 7 ) == "System.")
			{
				// A System array such as string[] has a FullName like System.String[], and array
				// covariance lets it be cast to Object[]; only reference-type element arrays work
				// here, since an int[] would throw InvalidCastException at this cast.
				return (Object[])obj;
			}
			else if(-1 < obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_5Library"))
			{
				// Arrays of library types go to the Instance chosen by the library text in the
				// array's FullName, which includes its element type's full name.
				Instance Inst = new Instance();
				return Inst.Separate(obj);
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessageAuth2_5Library.Instance Inst = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.Instance();
				return Inst.Separate(obj);
			}
		}
		/// <summary>
		/// Assigns Value to the last property on the dotted path str. As in GetTargetObject, str[0]
		/// names the root object. It returns false if any property name is missing, and CopyTo
		/// ignores that result.
		/// </summary>
		private bool SetValue(object obj,string[] str,object Value)
		{
			ArrayList ar = new ArrayList();
			ar.Add(obj);
			PropertyInfo prop_info = null;
			for(int n=1;n<str.Length;n++)
			{
				prop_info = ar[n-1].GetType().GetProperty(str[n]);

				if(prop_info == null)
				{
					return false;
				}
				// 最終要素
				if(n+1 == str.Length)
				{
					// On the last segment the value is written into the object reached so far;
					// PropertyInfo.SetValue throws if the property has no setter or Value does not
					// fit its type, and neither this method nor CopyTo catches that.
					prop_info.SetValue( ar[ar.Count - 1], Value, null );
				}
				else
				{
					// Intermediate objects are read, never created, so the output must already
					// hold every object the path passes through; a null part on the path stops the
					// write.
					Object target_obj = prop_info.GetValue( ar[n-1], null );
					if(target_obj == null)
					{
						return false;
					}
					ar.Add(target_obj);
				}
			}
			// A one-element path also ends here with true, without assigning anything.
			return true;
		}
		
		// 値コピー
		public void CopyTo(bool bTo,string[,] table,Object input,Object output)
		{
			// Both roots are required up front, since each row reads from input and compares
			// output's runtime class name.
			if(input == null)
			{
				throw new ArgumentNullException("input");
			}
			if(output == null)
			{
				throw new ArgumentNullException("output");
			}
		
			// The two indexes pick table columns for the whole call; the loop takes table.Length /
			// 2 as the row count, which fits only a table with exactly two columns, for example 10
			// cells giving 5 rows.
			int nInput = 0;
			int nOutput = 0;
			// bTo true reads column 1 and writes column 0; false does the reverse. For a row
			// {ReqX.Id, AppReqExtX.Id}, bTo true fills output ReqX.Id from input AppReqExtX.Id.
			if(bTo == true)
			{
				nInput = 1;
			}
			else
			{
				nOutput = 1;
			}
			// 引数のオブジェクト内の変換テーブルで指定した値順で参照する
			for(int n=0 ; n<(table.Length/2) ;n++ )
			{
				// 参照可能かチェックする
				Object InputObj = this.GetTargetObject( table[ n, nInput ], input );

				// Only the output root is checked: its class name must equal the first segment of
				// the output path, so one table can hold rows for several classes, and each call
				// applies only the rows naming this output's class; the input path's first segment
				// is never compared.
				Object OutputObj = null;
				// 格納可能かチェックする
				if( output.GetType().Name == table[ n, nOutput ].Split( '.' )[0] )
				{
					// 格納不要な変数は以降処理しない
					OutputObj = this.GetTargetObject( table[ n, nOutput ], output );

					// Failed conversions (null source, unknown array type, no counterpart type)
					// leave the existing output property untouched.
					if( this.AToB( InputObj, ref OutputObj ) == true )
					{
						// The output path is walked again from its root and the converted value
						// replaces the last property; rows run in table order, so a later row for
						// the same path overwrites an earlier one.
						this.SetValue( output, table[ n, nOutput ].Split( '.' ), OutputObj );
					}
				}
			}
		}

		//------------------------------------------------------------------------
		//
		//  AToB
		//
		// AオブジェクトからBを生成する。データは双方向コピーしない
		// 引数：
		//      objA :オブジェクトA
		//      objB :オブジェクトB（生成結果）
		// 戻値：
		//      true :生成成功  false :生成失敗
		// 備考：オブジェクトBの生成に対応していない場合falseを返します
		//------------------------------------------------------------------------
		public bool AToB(object objA,ref object objB) 
		{
			// A null source is reported as failure before objB is touched, so a null source value
			// never clears the target.
			if(objA == null)
			{
				return false;
			}
			else if(objA.GetType().IsArray == true)
			{
				// The recursive call below converts nested arrays and objects inside the elements
				// to the other library at every depth.
				ArrayList ar = new ArrayList();
				Object[] objAArr = this.SeparateObject(objA);
				// Elements are converted one by one. An element that fails becomes a null slot, so
				// the array keeps its length and order.
				foreach(Object Argobj in objAArr)
				{
					Object obj = null;
					// obj is reset for each element, so a failed element adds null rather than the
					// previous element's result.
					if(this.AToB(Argobj,ref obj))
					{
						ar.Add(obj);
					}
					else
					{
						ar.Add(null);
					}
				}
				// The typed array is built from the first non-null converted element. A result
				// that is empty or all null counts as failure.
				objB = ToArrayObject(ar);
				if(objB == null)
				{
					return false;
				}
				return true;
			}
			else
			{
				// Any value already in objB is discarded here. The result is always a fresh
				// counterpart instance.
				objB = InstanceObject(objA.GetType().FullName);

				// A null from InstanceObject counts as failure, and the caller's target keeps its
				// old value.
				if(objB == null)
				{
					return false;
				}
				if( objA.GetType() == null || objB.GetType() == null )
				{
					return false;
				}
				// クラス名が一致する場合のみプロパティをコピーする
				else if(objA.GetType().Name == objB.GetType().Name)
				{
					// System名前空間の型の場合、そのまま代入する
					if(7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring( 0, 7 ) == "System.")
					{
						// Example: a source string "abc" gets objB "" from InstanceObject, both
						// simple names are String, and objB becomes the same "abc" instance.
						objB = objA;
						return true;
					}
					// 名前が一致するプロパティのコピーを行う
					foreach(PropertyInfo obj in objA.GetType().GetProperties())
					{
						// Properties are matched by name only; a source property with no
						// same-named property on the counterpart is skipped, and counterpart
						// properties with no source stay as the factory left them.
						PropertyInfo obj2 = objB.GetType().GetProperty(obj.Name);

						// Each value goes through AToB too, so a null source property, or one
						// whose conversion fails, leaves the counterpart's own value in place.
						if(obj2 != null)
						{
							// 初期化
							Object Value = obj2.GetValue( objB, null );
							// objAのプロパティをobjBのプロパティ内容変更
							if(this.AToB(obj.GetValue(objA,null),ref Value) == true)
							{
								// プロパティに再格納
								obj2.SetValue( objB, Value, null );
							}
						}
					}
				}
				// Also reached when the simple class names differ: then no property is copied, yet
				// the fresh, unfilled counterpart is still reported as a success, so CopyTo stores
				// it.
				return true;
			}
		}
	}
}
