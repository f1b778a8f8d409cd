/*
 * Copies values between the object graphs of two message libraries, MessagePull4_0Library and
 * SequencePullLibrary, whose types have the same short names but sit under different namespaces.
 * CopyTo reads a two-column table of dotted property paths, fetches each source value with
 * GetTargetObject, converts it with AToB and writes the result with SetValue. AToB recurses
 * through properties and arrays and creates each counterpart object through InstanceObject, which
 * maps a full type name to the other library with ConvertFullName. The namespace pairs in
 * m_NameSpaceKeyList are filled once by the constructor and only read afterwards. Arrays are split
 * by SeparateObject and rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
	/// <summary>
	/// データコピークラス
	/// </summary>
	class CopyValue
	{
		#region メンバー変数

		/// <summary>
		/// メッセージヘッダ
		/// </summary>
		private const String MESSAGE_HEADER = "MessagePull4_0Library";

		/// <summary>
		/// シーケンスヘッダ
		/// </summary>
		private const String SEQUENCE_HEADER = "SequencePullLibrary";

        /// <summary>
        /// 名前空間
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

		#endregion

		#region コンストラクタ

        /// <summary>
        /// Fills m_NameSpaceKeyList in a fixed order. ConvertFullName stops at the first pair whose
        /// key matches, so when two pairs share a key, the pair registered earlier here wins.
        /// </summary>
        public CopyValue()
        {
            // Each call adds two pairs, Req…NS ↔ AppReqExt…NS and Res…NS ↔ AppResExt…NS. For
            // example, "UserLogout" adds ReqUserLogoutNS ↔ AppReqExtUserLogoutNS and
            // ResUserLogoutNS ↔ AppResExtUserLogoutNS.
            AddAppReqNameSpaceKey( "UserLogout" );                  // UserLogout.xsd
            AddAppReqNameSpaceKey( "Confirm" );                     // Confirm.xsd
            AddAppReqNameSpaceKey( "NotifyAuthenticate" );          // NotifyAuthenticate.xsd
            AddAppReqNameSpaceKey( "ChangeScreen" );                // ChangeScreen.xsd
            AddAppReqNameSpaceKey( "ChangeAuthenticationSetting" ); // ChangeAuthenticationSetting.xsd
            AddAppReqNameSpaceKey( "ClearUserProperties" );         // ClearUserProperties.xsd
            AddAppReqNameSpaceKey( "SetDeviceSetting" );            // SetDeviceSetting.xsd
            AddAppReqNameSpaceKey( "GetDeviceSetting" );            // GetDeviceSetting.xsd
            AddAppReqNameSpaceKey( "Reboot" );                      // Reboot.xsd
            AddAppReqNameSpaceKey( "SetAccountMapConfiguration" );  // SetAccountMapConfiguration.xsd
            AddAppReqNameSpaceKey( "GetAccountMapConfiguration" );  // GetAccountMapConfiguration.xsd
            AddAppReqNameSpaceKey( "SetAccountMap" );               // SetAccountMap.xsd
            AddAppReqNameSpaceKey( "GetAccountMap" );               // GetAccountMap.xsd
            // ChangeScreen is registered a second time. The repeated pairs are identical to the
            // earlier ones, which always match first, so they never change a result.
            AddAppReqNameSpaceKey( "ChangeScreen" );                // ChangeScreen.xsd
            AddAppReqNameSpaceKey( "CloseApplication" );            // CloseApplication.xsd

            AddAppReqNameSpaceKey( "SetJobReceiptState" );          //SetJobReceiptState.xsd
            AddAppReqNameSpaceKey( "StartPrintJob" );               //StartPrintJob.xsd

            // Each call adds Req…NS ↔ DevReqExt…NS and Res…NS ↔ DevResExt…NS, so the short Req/Res
            // names here share the same form as the App pairs above.
            AddDevReqNameSpaceKey( "Authenticate" );                // Authenticate.xsd
            AddDevReqNameSpaceKey( "GetControlData" );              // GetControlData.xsd
            AddDevReqNameSpaceKey( "GetApplicationConfiguration" ); // GetApplicationConfiguration.xsd
            AddDevReqNameSpaceKey( "GetData" );                     // GetData.xsd
            AddDevReqNameSpaceKey( "GetScreen" );                   // GetScreen.xsd
            AddDevReqNameSpaceKey( "ConfirmSetting" );              // ConfirmSetting.xsd
            AddDevReqNameSpaceKey( "StartJob" );                    // StartJob.xsd
            AddDevReqNameSpaceKey( "SetPrintLimitation" );          // SetPrintLimitation.xsd
            AddDevReqNameSpaceKey( "DeleteObject" );                // DeleteObject.xsd
            AddDevReqNameSpaceKey( "ConfirmConnect" );              // ConfirmConnect.xsd
            AddDevReqNameSpaceKey( "GetFunctionLimitation" );       // GetFunctionLimitation.xsd
            AddDevReqNameSpaceKey( "GetCounterTicket" );            // GetCounterTicket.xsd 
            AddDevReqNameSpaceKey( "ReturnCounterTicket" );         // ReturnCounterTicket.xsd 
            AddDevReqNameSpaceKey( "NotifyCounter" );               // NotifyCounter.xsd
            AddDevReqNameSpaceKey( "Connect" );                     // Connect.xsd
            AddDevReqNameSpaceKey( "SetDefaultApplication" );       // SetDefaultApplication.xsd
            AddDevReqNameSpaceKey( "GetUserConfiguration" );        // GetUserConfiguration.xsd
            AddDevReqNameSpaceKey( "SetMyPanelInfo" );              // SetMyPanelInfo.xsd
            AddDevReqNameSpaceKey( "NotifyLogout" );                // NotifyLogout.xsd
            // GetAccountMap was already added as an App request. ReqGetAccountMapNS and
            // ResGetAccountMapNS therefore convert to the AppReqExt/AppResExt forms, because those
            // pairs come first. The DevReqExt and DevResExt names still convert back to the short
            // names through the pairs added here.
            AddDevReqNameSpaceKey( "GetAccountMap" );               // GetAccountMap.xsd
            AddDevReqNameSpaceKey( "CloseScreen" );                 // CloseScreen.xsd
            AddDevReqNameSpaceKey( "ConfirmStartJob" );             // ConfirmStartJob.xsd
            AddDevReqNameSpaceKey( "NotifyCustomData" );            // NotifyCustomData.xsd
            AddDevReqNameSpaceKey( "NotifyScreenData" );            // NotifyScreenData.xsd

            // A report name adds a single pair, Rpt…NS ↔ DevRptExt…NS, with no response
            // counterpart.
            AddDevRptNameSpaceKey( "Disconnect" );                  // Disconnect.xsd
            AddDevRptNameSpaceKey( "JobStatus" );                   // JobStatus.xsd 
            AddDevRptNameSpaceKey( "NotifyCloseScreen" );           // NotifyCloseScreen.xsd

            // Added directly rather than through a helper, so DeviceInfoNS maps only to the App
            // response namespace and no request pair exists for it.
            m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );
        }

		/// <summary>
		/// 文字列変換処理
		/// </summary>
		/// <param name="s">変換前文字列</param>
		/// <returns>変換後文字列</returns>
		private String ConvertFullName(String s)
		{
			// The name is expected to look like
			// "DRADEVIO.OpenAPISDK.<library>.IF.<namespace>.<type>". Segment 2 is the library and
			// segment 4 is the message namespace. For example,
			// "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS.PrintObject"
			// becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject".
			String[] p = s.Split( '.' );
			// With more than three segments, p[2] exists and holds the library name. The swap goes
			// both ways, so the same method serves copies in either direction. A name in neither
			// library, such as "System.String", is left as it is.
			if ( p.Length > 3 )
			{
				if ( p[2].Equals( MESSAGE_HEADER ) )
				{
					p[2] = SEQUENCE_HEADER;
				} 
				else if ( p[2].Equals( SEQUENCE_HEADER ) )
				{
					p[2] = MESSAGE_HEADER;
				}
			}
            // p[4] is swapped only when at least one segment follows it, so a five-segment name
            // ending in a namespace-like word is never changed. In
            // "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection", p[4] is
            // "Common", which matches no pair and stays unchanged.
            if (p.Length > 5)
            {
                // Within each pair Key1 is tested before Key2, and the loop breaks on the first
                // hit, so list order decides between duplicate keys. A segment found in no pair is
                // kept.
                foreach (KeyPair pare in m_NameSpaceKeyList)
                {
                    if (pare.Key1.Equals(p[4]))
                    {
                        p[4] = pare.Key2;
                        break;
                    }
                    else if (pare.Key2.Equals(p[4]))
                    {
                        p[4] = pare.Key1;
                        break;
                    }
                }
            }

			// Rejoins the possibly changed segments with dots, so the result has the same number
			// of segments as the input.
			StringBuilder sb = new StringBuilder();
			for( int i = 0; i < p.Length; i++)
			{
				if ( i != 0 ) sb.Append(".");
				sb.Append(p[i]);
			}
			return sb.ToString();
		}

        /// <summary>
        /// Registers the App request/response pair for one message name. Both strings are built
        /// from the same name, so they must follow the Req/Res and AppReqExt/AppResExt naming
        /// scheme exactly for ConvertFullName to find them.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same as the App helper, but pairs the short names with the DevReqExt/DevResExt
        /// namespaces.
        /// </summary>
        private void AddDevReqNameSpaceKey( string name )
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Registers only the report pair for one message name.
        /// </summary>
        private void AddDevRptNameSpaceKey( string name )
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
		#endregion

		#region オブジェクト生成メソッド

		/// <summary>
		/// 配列オブジェクト生成メソッド
		/// </summary>
		/// <param name="ar">変換元配列オブジェクト</param>
		/// <returns>配列変換オブジェクト</returns>
		private Object ToArrayObject( ArrayList ar ) {
			// A null list gives null, and AToB then reports failure.
			if ( ar == null ) {
				return null;
			}
			// An empty list skips the switch and falls through to the final null, so an empty
			// source array is not copied.
			if ( 0 < ar.Count )
			{
                // The element type comes from the first non-null entry. For a list such as [null,
                // Selection, null], it is taken from index 1.
                Object typeName = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        typeName = ar[i];
                        break;
                    }
                }
				// A list of only nulls has no element type to build an array from, so it counts as
				// a failed conversion.
				if ( typeName == null ) {
					return null;
				}
				// Matches on the full runtime type name. Every non-null entry is then cast to that
				// one type, so all entries must share the first entry's type or the cast throws
				// InvalidCastException. Null entries stay null in the new array.
				switch( typeName.GetType().FullName ) 
                {
                    // String arrays are rebuilt as string[] so the result can be assigned to a
                    // string[] property.
                    case "System.String":
                        {
                            string[] o = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (string)ar[i];
                            }
                            return o;
                        }

                    // From here on, each supported element type is listed once for
                    // MessagePull4_0Library and once for SequencePullLibrary, because AToB may
                    // build elements of either library depending on the copy direction.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Selection[] o
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.LinkButtonNS.LinkButton[] o
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.SelectionDataNS.Selection[] o = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ValueListListNS.ValueList[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] o
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] o
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] o = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return o;
                        }

                    // StatusErrorInfo lives under IF.StatusInfoNS rather than IF.Common. Its p[4]
                    // is "StatusInfoNS", which matches no pair, so only the library segment
                    // changes.
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] o = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] o = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Control[] o = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusErrorInfo[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return o;
                        }

                    // PrintObject exists in several message namespaces. Each variant needs its own
                    // case, and its namespace is translated by the constructor's pairs, for
                    // example DevReqExtDeleteObjectNS ↔ ReqDeleteObjectNS.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtDeleteObjectNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    // The GetData response PrintObject converts between DevResExtGetDataNS and
                    // ResGetDataNS through the Res/DevResExt pair from AddDevReqNameSpaceKey.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.DirectoryNS.Directory":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.DirectoryNS.Directory[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.DirectoryNS.Directory)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
                            }
                            return o;
                        }

                    // MessageButton uses the same GetData response namespace pair as the GetData
                    // PrintObject above.
                    case "DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.MessageButton[] o 
                                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return o;
                        }

                    case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] o 
                                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return o;
                        }
                }
			}
			// Reached for an empty list and for an element type that no case covers. A new element
			// type must be added to the switch before arrays of it can be copied.
			return null;
		}
		#endregion

		#region プロパティ操作メソッド

		/// <summary>
		/// プロパティオブジェクト返却メソッド
		/// </summary>
		/// <param name="target">取得プロパティパス</param>
		/// <param name="obj">取得先オブジェクト</param>
		/// <returns>取得オブジェクト</returns>
		private Object GetTargetObject( String target, Object obj ) {
			// Walks a dotted path from obj, keeping each step's object in list. Segment 0 is
			// skipped because it names the root type, which CopyTo checks separately. For
			// "Root.B.C" the result is obj.B.C, and a one-segment path returns obj itself.
			ArrayList list = new ArrayList();
			String[] split = target.Split( '.' );
			list.Add( obj );
			for ( int i = 1 ; i < split.Length ; ++i ) {
				PropertyInfo pi = list[i-1].GetType().GetProperty( split[i] );
				// A missing public property and a null value on the way both give null, so callers
				// cannot tell these cases apart.
				if ( pi == null ) {
					return null;
				} else {
					Object o = pi.GetValue( list[i-1], null );
					if ( o == null )
					{
						return null;
					}
					list.Add( o );
				}
			}
			return list[list.Count - 1];
		}

		/// <summary>
		/// オブジェクト生成メソッド
		/// </summary>
		/// <param name="typeName">型名</param>
		/// <returns>生成オブジェクト</returns>
		private Object InstanceObject( String typeName ) {
            // A string source gets an empty string here, but AToB then sees matching type names
            // and assigns the source string itself, so this value is only a placeholder.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_0Library"))
            {
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
			else
			{
				// Any other name, normally a SequencePullLibrary type, converts to a
				// MessagePull4_0Library name and is created by that library's Instance.
				DRADEVIO.OpenAPISDK.MessagePull4_0Library.Instance i = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.Instance();
				return i.Create( ConvertFullName( typeName ) );
			}
		}

		/// <summary>
		/// オブジェクト分離メソッド
		/// </summary>
		/// <param name="obj">分離前オブジェクト</param>
		/// <returns>分離後オブジェクト</returns>
		private Object[] SeparateObject( Object obj ) {
			// Splits an array into its elements for AToB. A null array gives null.
			if ( obj == null )
			{
				return null;
			}

            // Arrays of System types, such as "System.String[]", are cast straight to Object[].
            // Reference-type element arrays allow this cast through array covariance.
            if ( obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring( 0, 7 ) == "System." )
			{
				return (Object[])obj;
			}

            // Arrays of library types are split by the matching library's Instance, picked by the
            // full array type name just as InstanceObject picks by element type name.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_0Library"))
            {
                Instance i = new Instance();
                return i.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessagePull4_0Library.Instance i = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.Instance();
                return i.Separate(obj);
            }
		}

		/// <summary>
		/// プロパティ設定メソッド
		/// </summary>
		/// <param name="obj">対象オブジェクト</param>
		/// <param name="str">対象プロパティ</param>
		/// <param name="Value">設定値</param>
		/// <returns>設定可否表示</returns>
		private bool SetValue( object obj, String[] str, object Value ) 
		{
            // Walks the same path as GetTargetObject, skipping segment 0, and writes Value into
            // the last property. For "Root.B.C" it reads obj.B and then sets B.C.
            ArrayList arrayList = new ArrayList();
            arrayList.Add(obj);
            PropertyInfo pi = null;
			
            // A one-segment path never enters the loop, so nothing is written even though true is
            // returned.
            for ( int i = 1 ; i < str.Length ; ++i ) {
                pi = arrayList[i-1].GetType().GetProperty( str[i] );
				if ( pi == null ) 
				{
					return false;
				} 
				
				// At the last segment, arrayList[arrayList.Count - 1] is the same object as
				// arrayList[i-1], because each earlier step appends exactly one object. A
				// read-only property here makes PropertyInfo.SetValue throw instead of returning
				// false.
				if ( i + 1 == str.Length) {
                    pi.SetValue(arrayList[arrayList.Count - 1], Value, null);
				} 
				else 
				{
					Object o = pi.GetValue( arrayList[i-1], null );
					// A null intermediate object stops the write and returns false, because no
					// object exists to hold the property. SetValue does not create missing
					// parents.
					if ( o == null ) return false;
					arrayList.Add( o );
				}
			}
			return true;
		}
		#endregion

		#region データコピーメソッド
		/// <summary>
		/// データコピーメソッド
		/// </summary>
		/// <param name="bTo">実行型表示(true:X→Y、false:Y→X)</param>
		/// <param name="table">プロパティ対応表</param>
		/// <param name="input">入力オブジェクト</param>
		/// <param name="output">出力オブジェクト</param>
		public void CopyTo( bool bTo, String[,] table, object input, object output ) {
			// Both root objects are required because every path starts from them. A null table is
			// not checked and fails on table.Length.
			if( input == null ) {
				throw new ArgumentNullException( "input" );
			}
			if( output == null ) {
				throw new ArgumentNullException( "output" );
			}

			// bTo picks the columns. With bTo true the input path comes from column 1 and the
			// output path from column 0. With bTo false the columns swap, so one table serves both
			// directions.
			int ni = 0; // 入力オブジェクト選択
			int no = 0; // 出力オブジェクト選択   
			if( bTo ) {
				ni = 1;
			} else {
				no = 1;
			}

			// table.Length counts every cell, so dividing by 2 gives the row count of a two-column
			// table. For a String[3,2] table, Length is 6, giving 3 rows.
			for( int i = 0; i < table.Length / 2; ++i ) {
				// A missing or null source gives null, and AToB then returns false, so that row
				// leaves the output unchanged.
				Object ii = GetTargetObject( table[i, ni], input );
				Object oo = null;
				// A row runs only when the output path's first segment equals the output's short
				// type name. For an output path "Root.B.C", the row is skipped unless
				// output.GetType().Name is "Root", which lets one table hold rows for several root
				// types.
				if( output.GetType().Name == table[i, no].Split( '.' )[0] ) {
					// The current output value is passed into AToB, but AToB replaces it whenever
					// the source is non-null. It is only kept when the conversion fails.
					oo = GetTargetObject( table[i, no], output );
				
				    // The write happens only on success, so null sources, empty arrays and
				    // unconvertible arrays keep the output's existing value.
				    if( AToB( ii, ref oo ) ) {
					    SetValue( output, table[i, no].Split( '.' ), oo );
				    }
				}
			}
		}

		/// <summary>
		/// オブジェクト変換メソッド
		/// </summary>
		/// <param name="objA">入力オブジェクト</param>
		/// <param name="objB">出力オブジェクト</param>
		/// <returns>処理可否表示</returns>
		public bool AToB( object objA, ref object objB ) {
			// A null source returns false and leaves objB untouched, so callers keep whatever
			// value they passed in.
			if (objA != null)
			{
				// Arrays are converted element by element. A failed element becomes a null entry,
				// so positions line up with the source, and ToArrayObject then builds the typed
				// array from the converted elements.
				if (objA.GetType().IsArray)
				{
					ArrayList array = new ArrayList();
                    Object[] values = SeparateObject(objA);
                    foreach (Object Value in values)
					{
                        Object Value1 = null;
                        if (AToB( Value, ref Value1 ))
                        {
                            array.Add(Value1);
                        }
                        else
                        {
                            array.Add(null);
                        }
					}

                    // objB is overwritten even when ToArrayObject returns null, so on failure the
                    // caller's variable holds null. CopyTo does not write it in that case.
                    objB = ToArrayObject(array);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
				}
                // Creates the counterpart object from the source's full type name, converted to
                // the other library for library types. Any existing objB is replaced here.
                objB = InstanceObject(objA.GetType().FullName);
				if ( objB == null ) 
				{
					return false;
				}
				
				if ( objA.GetType() == null || objB.GetType() == null )
				{
					return false;
				}
				
				// Only the short type names are compared, because the two libraries' types differ
				// only in namespace. If the names differ, the fresh empty instance is returned as
				// a success without any properties copied.
				if ( objA.GetType().Name == objB.GetType().Name )
				{
                    // System types are not rebuilt. objB becomes the source object itself, so
                    // strings and NetworkCredential values are shared, not copied.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
					{
						objB = objA;
						return true;
					}

					// Copies every public property of the source to the target property with the
					// same name, recursing through AToB. Properties missing on the target are
					// skipped, and a null source property leaves the fresh instance's value in
					// place.
					PropertyInfo[] piArray = objA.GetType().GetProperties();
					foreach ( PropertyInfo pi in piArray )
					{
						PropertyInfo cpi = objB.GetType().GetProperty( pi.Name );
						if ( cpi != null )
						{   
							// The target's current value is read only to serve as the ref
							// argument. AToB replaces it for any non-null source value before
							// cpi.SetValue writes it back.
							Object Value = cpi.GetValue( objB, null);
							if ( AToB( pi.GetValue( objA, null ), ref Value ) )
							{
								cpi.SetValue( objB, Value, null );
							}
						}
					}
				}
				// Reached for every non-null, non-array source once objB exists, whether or not
				// any property was copied.
				return true;
			} 
			return false;
		}
		#endregion
	}
}
