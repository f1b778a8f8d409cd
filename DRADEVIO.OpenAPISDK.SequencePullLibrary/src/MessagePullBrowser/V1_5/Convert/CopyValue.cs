/*
 * Copies data between the parallel SequencePullLibrary and MessagePullBrowser1_5Library object
 * models using reflection. CopyTo walks a two-column table of dotted property paths. It reads each
 * source value with GetTargetObject, converts it with AToB and stores the result with SetValue.
 * AToB recurses through objects and arrays: SeparateObject splits arrays, ToArrayObject rebuilds
 * typed arrays, and InstanceObject creates the counterpart type in the other library.
 * InstanceObject gets that type's name from ConvertFullName. The namespace key list filled by the
 * constructor is the class's only field; ConvertFullName reads it for every type it renames.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
	/// This class is that project data is exchanged. 
	/// </summary>
	internal class CopyValue
	{
		#region Internal Private Constants

		/// <summary>
		/// MessagePull Protocol Header
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePullBrowser1_5Library";

		/// <summary>
		/// SequencePull Protocol Header
		/// </summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		#endregion

		#region Private Members

		/// <summary>
		/// Holds mapping list of NameSpace for MessagePull and SequencePull
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		#endregion

        /// <summary>
		/// Constructor
		/// </summary>
		public CopyValue ()
		{
			// Each call adds two pairs, e.g. "UserLogout" gives
			// ReqUserLogoutNS<->AppReqExtUserLogoutNS and ResUserLogoutNS<->AppResExtUserLogoutNS;
			// the first element of every pair is the SequencePull-side namespace segment.
			AddAppReqNameSpaceKey( "UserLogout"						);
			AddAppReqNameSpaceKey( "Confirm"						);
			AddAppReqNameSpaceKey( "NotifyAuthenticate" 			);
			AddAppReqNameSpaceKey( "ChangeScreen" 					);
			AddAppReqNameSpaceKey( "ChangeAuthenticationSetting" 	);
			AddAppReqNameSpaceKey( "ClearUserProperties" 			);
			AddAppReqNameSpaceKey( "SetDeviceSetting" 				);
			AddAppReqNameSpaceKey( "GetDeviceSetting" 				);
			AddAppReqNameSpaceKey( "Reboot" 						);
			AddAppReqNameSpaceKey( "SetAccountMapConfiguration"		);
			AddAppReqNameSpaceKey( "GetAccountMapConfiguration" 	);
			AddAppReqNameSpaceKey( "SetAccountMap"					);
			AddAppReqNameSpaceKey( "GetAccountMap"					);
			AddAppReqNameSpaceKey( "ChangeScreen"					);
			AddAppReqNameSpaceKey( "CloseApplication"				);
			AddAppReqNameSpaceKey( "SetJobReceiptState"				);

			// Device-side messages map the same Req/Res prefixes to DevReqExt/DevResExt, e.g.
			// "GetData" gives ReqGetDataNS<->DevReqExtGetDataNS.
			AddDevReqNameSpaceKey( "Authenticate"					);
			AddDevReqNameSpaceKey( "GetControlData"					);
			AddDevReqNameSpaceKey( "GetApplicationConfiguration"	);
			AddDevReqNameSpaceKey( "GetData"						);
			AddDevReqNameSpaceKey( "GetScreen"						);
			AddDevReqNameSpaceKey( "ConfirmSetting"					);
			AddDevReqNameSpaceKey( "StartJob"						);
			AddDevReqNameSpaceKey( "SetPrintLimitation"				);
			AddDevReqNameSpaceKey( "DeleteObject"					);
			AddDevReqNameSpaceKey( "ConfirmConnect"					);
			AddDevReqNameSpaceKey( "GetFunctionLimitation"			);
			AddDevReqNameSpaceKey( "GetCounterTicket"				);
			AddDevReqNameSpaceKey( "ReturnCounterTicket"			);
			AddDevReqNameSpaceKey( "NotifyCounter"					);
			AddDevReqNameSpaceKey( "Connect"						);
			AddDevReqNameSpaceKey( "SetDefaultApplication"			);
			AddDevReqNameSpaceKey( "GetUserConfiguration"			);
			AddDevReqNameSpaceKey( "SetMyPanelInfo"					);
			AddDevReqNameSpaceKey( "NotifyLogout"					);
			// ReqGetAccountMapNS and ResGetAccountMapNS were already paired with the
			// AppReqExt/AppResExt forms above, and ConvertFullName stops at the first match, so
			// these pairs only take effect when converting DevReqExtGetAccountMapNS or
			// DevResExtGetAccountMapNS back to the SequencePull names.
			AddDevReqNameSpaceKey( "GetAccountMap"					);
			AddDevReqNameSpaceKey( "CloseScreen"					);
			AddDevReqNameSpaceKey( "ConfirmStartJob"				);
			AddDevReqNameSpaceKey( "NotifyCustomData"				);

			// Report messages have no response counterpart, so each adds a single pair, e.g.
			// RptJobStatusNS<->DevRptExtJobStatusNS.
			AddDevRptNameSpaceKey( "Disconnect"						);
			AddDevRptNameSpaceKey( "JobStatus"						);
			AddDevRptNameSpaceKey( "NotifyCloseScreen"				);


			// These pairs don't follow the prefix pattern (the two sides use different message
			// names), so they are added directly rather than through the helpers.
			m_NameSpaceKeyList.Add( new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS" ));
			m_NameSpaceKeyList.Add( new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS" ));
		}

		/// <summary>
		/// Convert a full name of the object
		/// </summary>
		/// <param name="s">Full name</param>
		/// <returns>A converted full name</returns>
		private string ConvertFullName( string s )
		{
			string targetName = s;
			// Segments are indexed from 0, so segment 2 is the library name and segment 4 is the
			// message namespace in a fully qualified type name.
			string[] itemName = targetName.Split('.');

			// Segment 2 holds the library name and is swapped between the two formats. For
			// example, "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.PrintObject"
			// becomes
			// "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtGetDataNS.PrintObject".
			// A name with four or fewer segments is returned unchanged.
			if(itemName.Length > 3)
			{
				// Exact, case-sensitive match; a name whose segment 2 is neither library header
				// keeps it unchanged. The swap runs whenever there are at least four segments.
				if( itemName[2].Equals( MESSAGE_HEADER ))
				{
					itemName[2] = SEQUENCE_HEADER;
				}
				else if( itemName[2].Equals( SEQUENCE_HEADER))
				{
					itemName[2] = MESSAGE_HEADER;
				}
			}

			// The namespace swap needs at least six segments, i.e. a namespace at index 4 followed
			// by at least a type name; shorter names only get the library swap.
			if(itemName.Length > 5)
			{
				// Pairs are tried in insertion order and matched in either direction, so the
				// earliest pair containing the segment decides the result; a segment found in no
				// pair is kept as is.
				foreach( KeyPair list in m_NameSpaceKeyList )
				{
					if( list.Key1.Equals(itemName[4]))
					{
						itemName[4] = list.Key2;
						break;
					}
					else if( list.Key2.Equals(itemName[4]))
					{
						itemName[4] = list.Key1;
						break;
					}
				}
			}

			// Rejoining with single dots keeps the segment count unchanged, so only segments 2 and
			// 4 can differ from the input.
			StringBuilder buf = new StringBuilder();
			for( int i=0; i<itemName.Length; i++)
			{
				if(i!=0)
					buf.Append(".");

				buf.Append(itemName[i]);
			}

			return buf.ToString();
		}

		/// <summary>
		/// Add Key to the mapping list of NameSpace
		/// </summary>
		/// <param name="name">Addition Message Name</param>
		private void AddAppReqNameSpaceKey( string name )
		{
			// Key1 is the SequencePull form and Key2 the MessagePull form; ConvertFullName relies
			// on this order only to pick the swap direction, e.g. "Confirm" gives
			// ReqConfirmNS<->AppReqExtConfirmNS.
			m_NameSpaceKeyList.Add( new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add( new KeyPair("Res" + name + "NS", "AppResExt"+ name + "NS"));
		}

		/// <summary>
		/// Add Key to the mapping list of NameSpace
		/// </summary>
		/// <param name="name">Addition Message Name</param>
		private void AddDevReqNameSpaceKey( string name )
		{
			// Same pattern as AddAppReqNameSpaceKey with DevReqExt/DevResExt on the MessagePull
			// side.
			m_NameSpaceKeyList.Add( new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add( new KeyPair("Res" + name + "NS", "DevResExt"+ name + "NS"));
		}

		/// <summary>
		/// Add Key to the mapping list of NameSpace
		/// </summary>
		/// <param name="name">Addition Message Name</param>
		private void AddDevRptNameSpaceKey( string name )
		{
			// Only one pair is added because reports have no response message.
			m_NameSpaceKeyList.Add( new KeyPair("Rpt" + name + "NS", "DevRptExt"+ name + "NS"));
		}

		/// <summary>
		/// Convert ArrayList object to a array object 
		/// </summary>
		/// <param name="ar">ArrayList object</param>
		/// <returns>array object</returns>
		private object ToArrayObject( ArrayList ar )
		{
			// A null list yields null, which AToB treats as a failed conversion.
			if(ar==null)
			{
				return null;
			}

			// An empty list skips to the final return null, so converting an empty array also
			// fails in AToB.
			if( 0 < ar.Count )
			{
				// The array element type comes from the first non-null entry; null entries left by
				// failed element conversions in AToB are kept and copied into the result at their
				// positions.
				object baseObj=null;
				for( int i=0; i<ar.Count; i++)
				{
					if(ar[i]!=null)
					{
						baseObj = ar[i];
						break;
					}
				}

				// A list holding only nulls has no type to build an array from, so it yields null.
				if(baseObj==null)
				{
					return null;
				}

				// The dispatch is on the converted elements' full type name. An array can only be
				// rebuilt when that exact type, from either library, has a case below. Each case
				// allocates an array of the list's length and casts every entry. A later entry of
				// a different type makes the cast throw InvalidCastException.
				switch(baseObj.GetType().FullName)
				{
					case "System.String":
					{
						// Strings come back from AToB as the source references themselves, so this
						// case rebuilds string arrays unchanged.
						string[] ret = new string[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(string)ar[i];

						return ret;
					}

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];

						return ret;
					}

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];

						return ret;
					}

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton" :
					{
						DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton[] ret = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];

						return ret;
					}
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton" :
					{
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] ret = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for( int i=0; i<ar.Count; i++)
							ret[i]=(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];

						return ret;
					}

				}
			}

			// Reached for an empty list and for any element type without a case; the caller then
			// reports failure.
			return null;
		}

        /// <summary>
        /// Get a target object
        /// </summary>
        /// <param name="target">TargetName (Separate '.')</param>
        /// <param name="obj">Object</param>
        /// <returns>target object</returns>
        private object GetTargetObject( string target, object obj )
		{
			// The list keeps the chain of objects walked so far, so step i reads its property from
			// entry i-1.
			ArrayList list = new ArrayList();
			// Segment 0 names the root object's type and is skipped. For example, "X.A.B" returns
			// obj.A.B. A single-segment path returns obj itself.
			string[] targetList = target.Split('.');
			list.Add( obj );

			for( int i=1; i< targetList.Length; i++)
			{
				// Looks up a public instance property by exact name on the runtime type of the
				// current object.
				System.Reflection.PropertyInfo pInfo =list[i-1].GetType().GetProperty(targetList[i]);

				if(pInfo==null)
				{
					// A missing property and a null value both return null, so callers cannot tell
					// an absent path from an empty value.
					return null;
				}
				else
				{
					object targetObj = pInfo.GetValue(list[i-1], null );
					if( targetObj == null )
					{
						return null;
					}
					else
					{
						list.Add(targetObj);
					}
				}
			}

			return list[list.Count-1];
		}

        /// <summary>
        /// Instance a object according to an argument type.
        /// </summary>
        /// <param name="typeName">The type name of parameter</param>
        /// <returns>The object took the instance</returns>
        private object InstanceObject( string typeName )
		{
			// The empty string is only a non-null placeholder; AToB replaces it with the source
			// string because the name starts with "System.".
			if( typeName == "System.String")
			{
				return "";
			}
			else if( typeName == "System.Net.NetworkCredential")
			{
				// A fresh credential is likewise replaced by the source reference in AToB, for the
				// same "System." prefix reason.
				return new System.Net.NetworkCredential();
			}
			else if( 0 <= typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library") )
			{
				Instance targetInstance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return targetInstance.Create( ConvertFullName(typeName) );
			}
			else
			{
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.Instance targetInstance = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.Instance();
				return targetInstance.Create( ConvertFullName(typeName) );
			}
		}

        /// <summary>
        /// Separate the value of the object which has an array
        /// </summary>
        /// <param name="obj">A separated object</param>
        /// <returns>The separated value of the object</returns>
        private object[] SeparateObject( object obj )
		{
			if(obj==null)
				return null;

			// The length check keeps Substring from throwing on full names shorter than seven
			// characters.
			if(7<obj.GetType().FullName.Length)
			{
				// An array name such as "System.String[]" starts with "System.". The cast to
				// object[] then succeeds through array covariance for arrays of reference types.
				if( obj.GetType().FullName.Substring(0, 7) == "System.")
				{
					return (object[])obj;
				}
			}

			// Arrays of library types are split by a factory chosen as in InstanceObject: the
			// SequencePull factory handles MessagePull arrays and the MessagePull factory handles
			// the rest.
			if( 0 <= obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library"))
			{
				Instance targetInstance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return targetInstance.Separate( obj );
			}
			else
			{
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.Instance targetInstance = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.Instance();
				return targetInstance.Separate( obj );
			}
		}

        /// <summary>
        /// Set a value to the object
        /// </summary>
        /// <param name="obj">An object</param>
        /// <param name="str">The Property which appears in the object to accumulate the route is contained.</param>
        /// <param name="Value">The value which sets to the object</param>
        /// <returns>Whether succeeded or not</returns>
        private bool SetValue( object obj, string[] str, object Value )
		{
			// Works like GetTargetObject: segment 0 is the root type name and is skipped, and
			// objlist holds the objects walked so far.
			ArrayList objlist = new ArrayList();
			PropertyInfo p_info = null;
			objlist.Add( obj );

			// A single-segment path never enters the loop, so nothing is set and the method still
			// returns true.
			for( int i=1; i<str.Length; i++)
			{
				p_info = objlist[i-1].GetType().GetProperty(str[i]);

				if(p_info==null)
				{
					return false;
				}
				else
				{
					// On the last segment the value is set on the most recently added object. That
					// is the same entry as objlist[i-1], since each earlier step added exactly one
					// object.
					if( (i+1)==str.Length )
					{
						p_info.SetValue(objlist[objlist.Count-1], Value, null);
					}
					else
					{
						object o = p_info.GetValue(objlist[i-1], null);
						if( o == null )
						{
							// Missing intermediate objects are not created, so a path through a
							// null property is left unset and reports false.
							return false;
						}
						objlist.Add( o );
					}
				}
			}

			return true;
		}

        /// <summary>
        /// Copy both data of the object
        /// </summary>
        /// <param name="bTo">The copy direction of data:true(A to B) false(B to A)</param>
        /// <param name="table">The mapping information of the property of both objects</param>
        /// <param name="input">Object Before Conversion</param>
        /// <param name="output">A converted object</param>
        public void CopyTo( bool bTo, string[,] table, object input, object output )
		{
			// Both objects are required because GetTargetObject and SetValue read and write their
			// properties; the table itself is not checked.
			if( input == null )
			{
				throw new ArgumentNullException( "input" );
			}
			if( output == null )
			{
				throw new ArgumentNullException( "output" );
			}

			// To and From are column indexes into the table. With bTo true, paths in column 1 are
			// read from input and paths in column 0 are written to output; with bTo false the
			// columns swap roles.
			int To=0;
			int From=0;

			if(bTo)
			{
				To = 1;
			}
			else
			{
				From = 1;
			}

			// Length of a two-dimensional array counts every cell, so dividing by 2 gives the row
			// count of a two-column table, e.g. 10 cells give 5 rows.
			for( int i=0; i<table.Length/2; i++)
			{
				// A is null when the source path is missing or empty; AToB then returns false and
				// that row leaves output untouched.
				object A = GetTargetObject(table[i,To], input);
				object B=null;
				// Rows whose destination path starts with a type name other than output's short
				// type name are skipped. This lets one table serve both directions and several
				// message types.
				if( output.GetType().Name == table[i,From].Split('.')[0] )
				{
					// B starts as the current destination value and is passed by reference; AToB
					// replaces it with the converted value. The value from SetValue is not
					// checked, so an unreachable destination path is silently skipped.
					B = GetTargetObject(table[i,From], output);
					if(AToB( A, ref B ))
					{
						SetValue( output, table[i,From].Split('.'), B );
					}
				}
			}
		}

        /// <summary>
        /// Copy both data of the object
        /// </summary>
        /// <param name="objA">Object Before Conversion</param>
        /// <param name="objB">A converted object</param>
        /// <returns>Whether succeeded or not</returns>
        public bool AToB( object objA, ref object objB)
		{
			// A null source returns false and leaves objB as it was, so callers keep the existing
			// destination value.
			if( objA != null )
			{
				if( objA.GetType().IsArray )
				{
					ArrayList ar = new ArrayList();
					// Arrays are converted element by element and rebuilt, since an array type
					// differs between the two libraries.
					object[] tmpAList = SeparateObject(objA);

					foreach( object a in tmpAList )
					{
						// Each element is converted into a fresh slot. A failed element is stored
						// as null so the rebuilt array keeps the source length and order.
						object b=null;
						if(AToB( a , ref b ))
						{
							ar.Add(b);
						}
						else
						{
							ar.Add(null);
						}
					}
					// objB is overwritten even when rebuilding fails, so on false it holds null;
					// CopyTo and the property loop below only store it when the result is true.
					objB = ToArrayObject(ar);

					if( objB == null )
					{
						return false;
					}
					else return true;
				}
				else
				{
					// For non-array values the incoming objB is discarded and replaced by a new
					// instance of the counterpart type.
					objB = InstanceObject( objA.GetType().FullName );

					if( objB == null )
					{
						return false;
					}
					else
					{
						if( objA.GetType()==null || objB.GetType()==null )
							return false;

						// Only short names are compared, e.g. PrintObject in ReqGetDataNS and
						// PrintObject in DevReqExtGetDataNS match. When they differ, no property
						// is copied but the fresh instance is still returned with true.
						if( objA.GetType().Name == objB.GetType().Name )
						{
							if(7<objA.GetType().FullName.Length)
							{
								// Types from the System namespace are not copied member by member.
								// The destination receives the same reference as the source, so a
								// credential object ends up shared by both objects.
								if( objA.GetType().FullName.Substring(0, 7) == "System.")
								{
									objB = objA;

									return true;
								}
							}

							// Every public instance property of the source is matched by name on
							// the destination. Properties missing on the destination are skipped,
							// and each match recurses through AToB, so nested objects and arrays
							// are converted as well.
							PropertyInfo[] pInfo = objA.GetType().GetProperties();
							foreach( PropertyInfo l1 in pInfo )
							{
								PropertyInfo pInfo2 = objB.GetType().GetProperty(l1.Name);

								if(pInfo2!=null)
								{
									// The destination's current value is passed in, but for
									// non-array values the recursion replaces it with a new
									// instance anyway.
									object obj = pInfo2.GetValue(objB, null);
									if(AToB( l1.GetValue(objA, null), ref obj ))
									{
										// The destination property is written only after a
										// successful conversion, so a null or unconvertible source
										// property keeps whatever the new destination instance
										// already held.
										pInfo2.SetValue( objB, obj, null );
									}
								}
							}
						}
						return true;
					}
				}
			}
			// Reached only for a null source.
			return false;
		}
	}
}
