/*
 * Copies object graphs by reflection between two parallel type families, one under
 * MessagePull3_6Library and one under SequencePullLibrary. CopyTo takes a two-column table of
 * dotted property paths, reads each source value with GetTargetObject, converts it with AToB and
 * writes the result back with SetValue. AToB recurses through properties and creates each
 * counterpart object through InstanceObject. InstanceObject gets the counterpart name from
 * ConvertFullName, which swaps the library segment and looks up the namespace segment in the pair
 * list the constructor fills. Arrays are split by SeparateObject, converted element by element and
 * rebuilt as typed arrays by ToArrayObject. The pair list is the only instance state, filled once
 * in the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
	/// <summary>
	/// Class that performs data copying between object
	/// </summary>
	class CopyValue
	{
		/// <summary>Message class Header</summary>
		private const string MESSAGE_HEADER	 = "MessagePull3_6Library";
		/// <summary>Sequence class Header</summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>Namespace name storage container</summary>
		ArrayList m_NameSpaceKeyList = new ArrayList();
		/// <summary>Constructor</summary>
		public CopyValue()
		{
			// Each App call adds two pairs: Req<name>NS with AppReqExt<name>NS, and Res<name>NS
			// with AppResExt<name>NS. For example, UserLogout gives ReqUserLogoutNS paired with
			// AppReqExtUserLogoutNS and ResUserLogoutNS paired with AppResExtUserLogoutNS. The
			// order of these calls matters, because ConvertFullName uses the first pair in which
			// either side matches.
			AddAppReqNameSpaceKey( "UserLogout" );
			AddAppReqNameSpaceKey( "Confirm" );
			AddAppReqNameSpaceKey( "NotifyAuthenticate" );
			AddAppReqNameSpaceKey( "ChangeScreen" );
			AddAppReqNameSpaceKey( "ChangeAuthenticationSetting" );
			AddAppReqNameSpaceKey( "ClearUserProperties" );
			AddAppReqNameSpaceKey( "SetDeviceSetting" );
			AddAppReqNameSpaceKey( "GetDeviceSetting" );
			AddAppReqNameSpaceKey( "Reboot" );
			AddAppReqNameSpaceKey( "SetAccountMapConfiguration" );
			AddAppReqNameSpaceKey( "GetAccountMapConfiguration" );
			AddAppReqNameSpaceKey( "SetAccountMap" );
			AddAppReqNameSpaceKey( "GetAccountMap" );
			// When a name is added twice, as ChangeScreen is, the later identical pairs are never
			// reached, because the lookup in ConvertFullName stops at the first match.
			AddAppReqNameSpaceKey( "ChangeScreen" );
			AddAppReqNameSpaceKey( "CloseApplication" );
			AddAppReqNameSpaceKey( "SetJobReceiptState" );
			AddAppReqNameSpaceKey( "StartPrintJob" );

			// Each Dev call pairs the Req and Res names with DevReqExt and DevResExt. For example,
			// StartJob gives ReqStartJobNS with DevReqExtStartJobNS and ResStartJobNS with
			// DevResExtStartJobNS, which is the mapping the StartJob PrintObject cases in
			// ToArrayObject line up with.
			AddDevReqNameSpaceKey( "Authenticate" );
			AddDevReqNameSpaceKey( "GetControlData" );
			AddDevReqNameSpaceKey( "GetApplicationConfiguration" );
			AddDevReqNameSpaceKey( "GetData" );
			AddDevReqNameSpaceKey( "GetScreen" );
			AddDevReqNameSpaceKey( "ConfirmSetting" );
			AddDevReqNameSpaceKey( "StartJob" );
			AddDevReqNameSpaceKey( "SetPrintLimitation" );
			AddDevReqNameSpaceKey( "DeleteObject" );
			AddDevReqNameSpaceKey( "ConfirmConnect" );
			AddDevReqNameSpaceKey( "GetFunctionLimitation" );
			AddDevReqNameSpaceKey( "GetCounterTicket" );
			AddDevReqNameSpaceKey( "ReturnCounterTicket" );
			AddDevReqNameSpaceKey( "NotifyCounter" );
			AddDevReqNameSpaceKey( "Connect" );
			AddDevReqNameSpaceKey( "SetDefaultApplication" );
			AddDevReqNameSpaceKey( "GetUserConfiguration" );
			AddDevReqNameSpaceKey( "SetMyPanelInfo" );
			AddDevReqNameSpaceKey( "NotifyLogout" );
			// GetAccountMap is also registered as an App name above, and those pairs come first.
			// So ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS, while
			// DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS.
			AddDevReqNameSpaceKey( "GetAccountMap" );
			AddDevReqNameSpaceKey( "CloseScreen" );
			AddDevReqNameSpaceKey( "ConfirmStartJob" );
			AddDevReqNameSpaceKey( "NotifyCustomData" );
			AddDevReqNameSpaceKey( "NotifyScreenData" );
			

			// Each Rpt call adds a single pair, Rpt<name>NS with DevRptExt<name>NS; there is no
			// Res counterpart.
			AddDevRptNameSpaceKey( "Disconnect" );
			AddDevRptNameSpaceKey( "JobStatus" );
			AddDevRptNameSpaceKey( "NotifyCloseScreen" );
			
			// This pair does not follow the generated naming pattern, and because it is added last
			// it is checked only after every generated pair has failed to match.
			m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );
		}

		/// <summary>
		/// Convert class full-name
		/// </summary>
		/// <param name="s">Original class full path</param>
		/// <returns>Class full path after conversion</returns>
		private string ConvertFullName( string s )
		{
			// Splits a full type name on dots. The library segment is always index 2 and the
			// namespace segment index 4, e.g.
			// "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtStartJobNS.PrintObject"
			// becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject".
			string[]	dataArray	= s.Split( '.' );

			//msg <-> seq
			if ( dataArray.Length > 3 )
			{
				// Names with three or fewer segments keep their library segment, and a segment 2
				// equal to neither constant is left as it is, so names from other namespaces pass
				// through this step unchanged.
				if ( dataArray[2].Equals( MESSAGE_HEADER ) ) dataArray[2] = SEQUENCE_HEADER;
				else
					if ( dataArray[2].Equals( SEQUENCE_HEADER ) ) dataArray[2] = MESSAGE_HEADER;
			}

			//*Ext***NS
			if ( dataArray.Length > 5 )
			{
				// Requiring more than five segments keeps index 4 from being the class name
				// itself. For each pair Key1 is tested before Key2, and the first hit ends the
				// loop. A segment that matches no key stays as it is. For example, in
				// "...IF.Common.ControlNS.Selection" index 4 is Common, so only the library
				// segment is swapped.
				foreach ( KeyPair pair in m_NameSpaceKeyList )
				{
					if ( pair.Key1.Equals( dataArray[4] ) )
					{
						dataArray[4] = pair.Key2;
						break;
					}
					if ( pair.Key2.Equals( dataArray[4] ) )
					{
						dataArray[4] = pair.Key1;
						break;
					}
				}
			}

			//Generating class full-path
			System.Text.StringBuilder	builder	= new System.Text.StringBuilder();
			// Rejoins the segments with dots, so when no segment was changed the output equals the
			// input text.
			for ( int i = 0; i < dataArray.Length; i++ )
			{
				if ( i != 0 ) builder.Append( "." );
				builder.Append( dataArray[i] );
			}

			return builder.ToString();
		}

		/// <summary>
		///	Pair of Namespace character string that should update between Req and Res 
		/// </summary>
		/// <param name="name">Equal part of Namespace name</param>
		private void AddAppReqNameSpaceKey( string name )
		{
			// The sequence-side name is stored as Key1 and the message-side name as Key2.
			// ConvertFullName maps in both directions, so the side only decides which test fires
			// first within a pair.
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
		}

		/// <summary>
		///	Pair of Namespace character string that should update between Req and Res 
		/// </summary>
		/// <param name="name">Equal part of Namespace name</param>
		private void AddDevReqNameSpaceKey( string name )
		{
			// Same shape as the App pairs but with Dev prefixes. For example, ResGetDataNS pairs
			// with DevResExtGetDataNS, the namespace of the GetData PrintObject and MessageButton
			// cases in ToArrayObject.
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
		}

		/// <summary>
		///	Pair of Namespace character string that should update between Req and Rpt 
		/// </summary>
		/// <param name="name">Equal part of Namespace name</param>
		private void AddDevRptNameSpaceKey( string name )
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
		}

		/// <summary>
		/// Convert ArrayList to true Array type
		/// </summary>
		/// <param name="ar">ArrayList</param>
		/// <returns>Converted Array</returns>
		private object ToArrayObject( ArrayList ar )
		{
			//Return null in case NULL
			if ( ar == null ) return null;

			// An empty list falls through to the final return null. AToB treats that as a failed
			// copy, so CopyTo leaves the destination's existing value in place for an empty source
			// array.
			if ( 0 < ar.Count )
			{
				//Understand true type from any member
				object obj = null;
				// The first non-null element decides the array type. Null entries, which AToB
				// inserts for elements it failed to copy, are skipped in this search but keep
				// their positions in the result.
				for ( int i = 0; i < ar.Count; i++ )
				{
					if ( ar[i] != null )
					{
						obj = ar[i];
						break;
					}
				}

				// A list holding only nulls gives no element type, so it is reported like an empty
				// list.
				if ( obj == null ) return null;

				// Cases match the exact runtime full name, so subclasses and unlisted types reach
				// the final return null. Every non-null element must be castable to the chosen
				// type, otherwise the cast throws InvalidCastException; null entries cast to null.
				switch ( obj.GetType().FullName )
				{
					//Including System.String
					case "System.String":
							// Strings arrive here because AToB returns the source string itself
							// for System types, so a string[] is rebuilt as a new string[] holding
							// the same references.
							string[] strandClass = new string[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								strandClass[i] = (string)ar[i];
							return strandClass;

					//Message Include

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Selection":
							// Both families are listed because copying runs in either direction,
							// and the elements here are always of the destination family. For
							// example, copying a sequence ControlNS.Selection[] yields message
							// ControlNS.Selection elements and lands in this case.
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Selection[] selectionClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Selection[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								selectionClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Selection)ar[i];
							return selectionClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.LinkButtonNS.LinkButton":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.LinkButtonNS.LinkButton[] linkButtonClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								linkButtonClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
							return linkButtonClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.SelectionDataNS.Selection":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.SelectionDataNS.Selection[] selectionClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.SelectionDataNS.Selection[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								selectionClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.SelectionDataNS.Selection)ar[i];
							return selectionClass2;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ValueListListNS.ValueList":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ValueListListNS.ValueList[] valueListClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								valueListClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
							return valueListClass;

					//Sequence Include
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
							// Cases for the sequence family mirror those for the message family.
							// StatusErrorInfo, Control and the authentication and print-function
							// types appear in both families further down, not always in the same
							// order.
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] selectionClass3 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								selectionClass3[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
							return selectionClass3;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtonClass2 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								linkButtonClass2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
							return linkButtonClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] selectionClass4 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								selectionClass4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
							return selectionClass4;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfoClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								statusErrorInfoClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							return statusErrorInfoClass;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] valueListClass2 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								valueListClass2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
							return valueListClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] controlClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								controlClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
							return controlClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Control":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Control[] controlClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Control[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								controlClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ControlNS.Control)ar[i];
							return controlClass2;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusErrorInfo":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfoClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								statusErrorInfoClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							return statusErrorInfoClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDeviceClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								authenticationDeviceClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							return authenticationDeviceClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDeviceClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								authenticationDeviceClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							return authenticationDeviceClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServerInformationClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								authenticationServerInformationClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							return authenticationServerInformationClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServerInformationClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								authenticationServerInformationClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							return authenticationServerInformationClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfoClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								interpreterInfoClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							return interpreterInfoClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfoClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								interpreterInfoClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							return interpreterInfoClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfoClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								rawPortInfoClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							return rawPortInfoClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfoClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								rawPortInfoClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							return rawPortInfoClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queueClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								queueClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							return queueClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] queueClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								queueClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							return queueClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUriClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printerUriClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							return printerUriClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUriClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printerUriClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							return printerUriClass2;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operationClass =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								operationClass[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							return operationClass;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] operationClass2 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								operationClass2[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							return operationClass2;

					// PrintObject exists in several namespaces, so each namespace needs its own
					// case. ConvertFullName pairs DevReqExtDeleteObjectNS with ReqDeleteObjectNS,
					// DevReqExtStartJobNS with ReqStartJobNS, and DevResExtGetDataNS with
					// ResGetDataNS, which matches these cases in twos.
					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtDeleteObjectNS.PrintObject":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtDeleteObjectNS.PrintObject[] printObjectClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
							return printObjectClass;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] printObjectClass2 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
							return printObjectClass2;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtStartJobNS.PrintObject":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtStartJobNS.PrintObject[] printObjectClass3 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass3[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
							return printObjectClass3;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] printObjectClass4 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
							return printObjectClass4;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.PrintObject":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.PrintObject[] printObjectClass5 =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass5[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
							return printObjectClass5;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] printObjectClass6 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								printObjectClass6[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
							return printObjectClass6;

					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.DirectoryNS.Directory":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.DirectoryNS.Directory[] directoryClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.DirectoryNS.Directory[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								directoryClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.DirectoryNS.Directory)ar[i];
							return directoryClass;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] directoryClass2 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								directoryClass2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
							return directoryClass2;

					// MessageButton follows the same GetData pairing as PrintObject, so a
					// converted message-side button array becomes a sequence
					// ResGetDataNS.MessageButton[] and the reverse.
					case "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.MessageButton":
							DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.MessageButton[] messageButtonClass =
								new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								messageButtonClass[i] = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
							return messageButtonClass;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] messageButtonClass2 =
								new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
							for ( int i = 0; i < ar.Count; i++ )
								messageButtonClass2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
							return messageButtonClass2;
				}
			}
			// Reached for an empty list or for an element type that has no case, and in both
			// situations AToB reports a failed copy.
			return null;
		}

		/// <summary>
		/// Get the class object of designated path
		/// </summary>
		/// <param name="target">The class path that you want acquire</param>
		/// <param name="obj">Class object</param>
		/// <returns>Class object of designated path</returns>
		private object GetTargetObject( string target, object obj )
		{
			ArrayList	objectArray	= new ArrayList();
			// Segment 0 names the root type and is never looked up; the walk starts at segment 1.
			// For example, the path Root.A.B reads obj.A and then that value's B.
			string[]	dataArray	= target.Split( '.' );

			objectArray.Add( obj );
			for ( int i = 1; i < dataArray.Length; i++ )
			{
				PropertyInfo prop = objectArray[i - 1].GetType().GetProperty( dataArray[i] );
				// A missing public property ends the walk with null, and so does a null value part
				// way along. The caller sees no difference between the two.
				if ( prop == null ) return null;

				object tmp = prop.GetValue( objectArray[i - 1], null );
				if ( tmp == null ) return null;
				objectArray.Add( tmp );
			}

			// With a one-segment path the loop never runs, and obj itself is returned.
			return objectArray[objectArray.Count - 1];
		}

		/// <summary>
		/// Instantiate designated class
		/// </summary>
		/// <param name="typeName">Class name you want instantiate</param>
		/// <returns>Class instance</returns>
		private object InstanceObject( string typeName )
		{
			//"System.String"
			if ( typeName == "System.String" )
				return "";

			//"System.Net.NetworkCredential"
			if ( typeName == "System.Net.NetworkCredential" )
				return new NetworkCredential();

			//Message type is created on the sequence side, sequence type on the message side
			if ( -1 < typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessagePull3_6Library" ) )
			{
				// A message-library name is converted to its sequence counterpart and handed to
				// the sequence library's Instance, and any other name goes the other way. For
				// example,
				// "DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS.MessageButton"
				// is passed to Create as
				// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton". The two
				// System names handled above never reach Create.
				DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance	instance =
					new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();

				return instance.Create( ConvertFullName( typeName ) );
			}
			else
			{
				// Any name without the message-library text lands here, including System names
				// other than the two handled above. A short one such as System.Int32 has only two
				// segments, so ConvertFullName leaves it unchanged and Create receives the
				// original name.
				DRADEVIO.OpenAPISDK.MessagePull3_6Library.Instance	instance =
					new DRADEVIO.OpenAPISDK.MessagePull3_6Library.Instance();

				// Whatever Create returns is the counterpart; a null result makes AToB report
				// failure for that value.
				return instance.Create( ConvertFullName( typeName ) );
			}
		}

		/// <summary>
		/// Separate class object to element
		/// </summary>
		/// <param name="obj">Class object</param>
		/// <returns>Element which preserved in array</returns>
		private object[] SeparateObject( object obj )
		{
			//Return NULL in case NULL
			if ( obj == null ) return null;

			//"System"
			if ( obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring( 0, 7 ) == "System." )
				return (object[])obj;

			//Message type is separated on the sequence side, sequence type on the message side
			if ( -1 < obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessagePull3_6Library" ) )
			{
				// Arrays of System types, whose full names start with "System." as in
				// System.String[], were already returned above by a plain cast to object[]. A
				// message-library array goes to the sequence library's Separate, and any other
				// array goes to the message library's. AToB enumerates the object[] that comes
				// back, so the result must be non-null.
				DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance	instance =
					new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return instance.Separate( obj );
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessagePull3_6Library.Instance	instance =
					new DRADEVIO.OpenAPISDK.MessagePull3_6Library.Instance();
				return instance.Separate( obj );
			}
		}

		/// <summary>
		/// Set the Value designated by path to Class object
		/// </summary>
		/// <param name="obj">Class object</param>
		/// <param name="str">Class array to specify</param>
		/// <param name="Value">Value</param>
		/// <returns>Return False when get error</returns>
		private bool SetValue( object obj, string[] str, object Value )
		{
			// objectArray holds the chain of objects walked so far, and index i-1 is the owner of
			// segment i. At the last step objectArray[objectArray.Count - 1] is therefore the same
			// object as objectArray[i - 1].
			ArrayList objectArray = new ArrayList();

			objectArray.Add( obj );

			PropertyInfo prop = null;
			for ( int i = 1; i < str.Length; i++ )
			{
				prop = objectArray[i - 1].GetType().GetProperty( str[i] );
				if ( prop == null )
				{
					// Returns false when a property name is absent or an intermediate step is
					// null. With a one-segment path nothing is set and the result is true.
					return false;
				}

				// The last segment is written on its owner and never read, while earlier segments
				// are read and must be non-null. For the path Root.A.B the value goes to obj.A.B,
				// so A must already exist; intermediate objects are never created here. Value must
				// suit the property type, or PropertyInfo.SetValue throws ArgumentException.
				if ( (i + 1) == str.Length )
				{
					//When last
					prop.SetValue( objectArray[objectArray.Count - 1], Value, null );
				}
				else
				{
					//Steps that you should pass on
					object tmp = prop.GetValue( objectArray[i - 1], null );
					if ( tmp == null ) return false;
					objectArray.Add( tmp );
				}
			}

			return true;
		}

		/// <summary>
		/// Copy value between Class instance
		/// </summary>
		/// <param name="bTo">Copy direction. True:inputClass -> OutputClass</param>
		/// <param name="table">Correspondence table. The element numbers do not match between class alternately</param>
		/// <param name="input">Copy source class</param>
		/// <param name="output">Copy of destination class</param>
		public void CopyTo( bool bTo, string[,] table, object input, object output )
		{
			// table is used without a check, so callers must pass a two-column table whose cells
			// hold dotted paths.
			if ( input  == null ) throw new ArgumentNullException( "input" );
			if ( output == null ) throw new ArgumentNullException( "output" );

			int input_no  = 0;
			int output_no = 0;

			// When bTo is true, source paths come from column 1 and destination paths from column
			// 0. When it is false, sources come from column 0 and destinations from column 1.
			if ( bTo ) input_no  = 1;
			else      output_no = 1;

			// table.Length counts every cell, so halving it gives the row count of a two-column
			// table. For example, a 5x2 table has Length 10 and five rows.
			for ( int i = 0; i < (table.Length / 2); i++ )
			{
				// The first segment of the source path is not compared with input's type, because
				// GetTargetObject skips it. A null result makes AToB fail, and the row then
				// changes nothing.
				object tmp_to        = GetTargetObject( table[i, input_no]  , input );
				object tmp_to_output = null;

				// A row runs only when the first segment of its destination path equals output's
				// short type name. For example, a row whose destination is Name.Prop runs only if
				// output.GetType().Name is Name. This lets one table carry rows for several output
				// types.
				if ( output.GetType().Name == table[i, output_no].Split( '.' )[0] )
				{
					// The current destination value is fetched, but AToB replaces it with a new
					// object or array, so the destination is overwritten rather than merged. When
					// AToB returns false, SetValue is not called and the old value stays.
					tmp_to_output = GetTargetObject( table[i, output_no], output );
					if ( AToB( tmp_to, ref tmp_to_output ) )
						SetValue( output, table[i, output_no].Split( '.' ), tmp_to_output );
				}
			}
		}

		/// <summary>
		/// Copy from ClassA to ClassB-1
		/// </summary>
		/// <param name="objA">Copy source class</param>
		/// <param name="objB">Copy of destination class</param>
		/// <returns>Return False when Missed copied complete</returns>
		public bool AToB( object objA, ref object objB )
		{
			//When objA is non a typical object
			if ( objA != null )
			{
				//When Array
				if ( objA.GetType().IsArray )
				{
					//Separate double-Array to single-Array and call AToB recursively
					ArrayList objBArray = new ArrayList();
					// For arrays the value passed in through objB is discarded, and each element
					// starts from a fresh null childB. A failed element keeps its slot as null, so
					// the rebuilt array has the same length and order as the source.
					foreach ( object obj in SeparateObject( objA ) )
					{
						object childB = null;
						if ( AToB( obj, ref childB ) )
						{
							objBArray.Add( childB );
						}
						else
						{
							objBArray.Add( null );
						}
					}
					//Create new objB
					objB = ToArrayObject( objBArray );
					// Null here means the list was empty, held no copied element, or its element
					// type is unknown to ToArrayObject.
					if ( objB == null ) return false;//Return false if miss copied

					// The new typed array now replaces whatever objB held, and the caller writes
					// it as one value.
					return true;//Normally return "True" in TRUE
				}
				else
				{
					//Others(Call for AToB_1 you only do for the creation of objB)
					objB = InstanceObject( objA.GetType().FullName );

					//False'll return if you miss copied
					if ( objB == null ) return false;

					// objB was replaced by a new counterpart above, so any value the caller passed
					// in through ref is not reused for non-array objects either.
					if ( objA.GetType() != null && objB.GetType() != null )
					{
						// Types are compared by short name only; for example, message
						// DevResExtGetDataNS.MessageButton and sequence ResGetDataNS.MessageButton
						// both give MessageButton. If the names differ, no property is copied, yet
						// true is still returned and the caller stores the empty new instance.
						if ( objA.GetType().Name == objB.GetType().Name )
						{
							//"System"
							if ( objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring( 0, 7 ) == "System." )
							{
								// For System types such as strings the source object itself is
								// returned, and the instance created above is dropped. The empty
								// string from InstanceObject only serves to pass the null and name
								// checks.
								objB = objA;
								return true;
							}

							//Obtains a property of ClassA
							PropertyInfo[] propertiesA = objA.GetType().GetProperties();
							// Public properties of A are matched to B by name, and properties that
							// B lacks are ignored. For each match, B's current value is passed by
							// ref only as a slot, since the recursive call replaces it.
							for ( int i = 0; i < propertiesA.Length; i++ )
							{
								PropertyInfo propertyA = propertiesA[i];
								PropertyInfo propertyB = objB.GetType().GetProperty( propertyA.Name );

								//Do a recursive call to AToB_1 only if ClassB has a property with same name
								if ( propertyB != null )
								{
									object tmpB = propertyB.GetValue( objB, null );

									// A null source value makes the recursive call return false,
									// so B keeps the value it got on creation rather than
									// receiving null. When the recursion succeeds, the matched
									// destination property needs a setter and a compatible type
									// for PropertyInfo.SetValue.
									if ( AToB( propertyA.GetValue( objA, null ), ref tmpB ) )
										propertyB.SetValue( objB, tmpB, null );
								}
							}
						}

						// Reached whether the names matched or not, so true here means only that a
						// counterpart instance was created.
						return true;
					}
				}
			}

			//Missed copied when get error cases
			return false;
		}
	}
}
