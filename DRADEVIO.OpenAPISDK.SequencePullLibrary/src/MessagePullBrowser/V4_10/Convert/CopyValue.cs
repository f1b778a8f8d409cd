/*
 * Converts objects between the MessagePullBrowser4_10Library and SequencePullLibrary type families
 * by reflection. CopyTo walks a two-column table of dotted property paths. For each row it reads a
 * source value with GetTargetObject, converts it with AToB and writes the result into the output
 * with SetValue. AToB recurses through the object. It creates the counterpart type through
 * InstanceObject, whose type name comes from ConvertFullName swapping the library part and the
 * namespace part using m_NameSpaceKeyList, and then copies properties that share a name. Arrays
 * are split, converted element by element and rebuilt as typed arrays by ToArrayObject. The pair
 * list is filled once in the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
	/// <summary>
	/// クラス間のデータコンバートを行うクラスです。
	/// </summary>
	internal class CopyValue
	{
		/// <summary>メッセージパッケージ用のヘッダー文字列</summary>
		private const string MESSAGE_HEADER = "MessagePullBrowser4_10Library";
		/// <summary>シーケンスパッケージ用のヘッダー文字列</summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>名前空間を扱っているキーのリスト</summary>
		private	ArrayList		m_NameSpaceKeyList				= new ArrayList();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>
		///	新規でこのクラスを使用する場合は
		/// 名前空間を扱うコードを追加してください</remarks>
		public CopyValue()
		{
			// Each App registration adds two pairs, ReqXNS with AppReqExtXNS and ResXNS with
			// AppResExtXNS. ConvertFullName takes the first matching pair in list order, so the
			// order here matters. A repeated name such as ChangeScreen adds pairs that an earlier
			// identical pair always matches first.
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
            AddAppReqNameSpaceKey("StartStopPolling");
            
			// Dev registrations pair ReqXNS and ResXNS with DevReqExtXNS and DevResExtXNS.
			// GetAccountMap is also registered above as an App name. Both AppReqExtGetAccountMapNS
			// and DevReqExtGetAccountMapNS therefore convert to ReqGetAccountMapNS, while
			// ReqGetAccountMapNS converts back only to AppReqExtGetAccountMapNS, because that pair
			// comes first.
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

			// Report names get a single pair, RptXNS with DevRptExtXNS, and no response pair.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");


			// シーケンスパッケージのみ使用のデータ
			m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
            // This pair and the one above are added directly because their two sides do not share
            // one base name. ReqStartPrintJobNS maps to AppReqExtStartJobNS, which is separate
            // from the ReqStartJobNS pair that StartJob registers.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

		/// <summary>
		/// クラス名の名前空間をメッセージパッケージ・シーケンスパッケージ間で変換して返します。
		/// 3要素以上の場合は「3要素目」で変換します。
		/// 6要素以上の場合は「5要素目」で変換します。
		/// </summary>
		/// <param name="s">クラス名</param>
		/// <returns>変換したクラス名</returns>
		private string ConvertFullName(string s)
		{
			// Example:
			// "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtAuthenticateNS.X" has
			// 6 parts; part 2 becomes "SequencePullLibrary" and part 4 becomes
			// "ReqAuthenticateNS".
			string[] ss = s.Split('.');

			// シーケンスパッケージ用のNameSpace<--->メッセージパッケージ用のNameSpace
			if(ss.Length > 3)
			{
				// Part 2 is swapped only when the name has more than three parts. A third part
				// that equals neither header is kept as it is.
				if(ss[2].Equals(MESSAGE_HEADER))
				{
					ss[2] = SEQUENCE_HEADER;
				}
				else if(ss[2].Equals(SEQUENCE_HEADER))
				{
					ss[2] = MESSAGE_HEADER;
				}
			}

			// 変換対象のNameSpace
			if(ss.Length > 5)
			{
				// Key1 and Key2 are both compared, so one list serves both directions. The scan
				// stops at the first pair that matches on either side, and a part 4 that matches
				// no pair is left unchanged. Only names with more than five parts reach this step.
				foreach (KeyPair kp in this.m_NameSpaceKeyList)
				{
					if(kp.Key1.Equals(ss[4]))
					{
						ss[4] = kp.Key2;
						break;
					}
					else if(kp.Key2.Equals(ss[4]))
					{
						ss[4] = kp.Key1;
						break;
					}
				}
			}

			// The parts are joined back with dots. The result has as many parts as the input,
			// since only parts 2 and 4 are ever replaced.
			System.Text.StringBuilder kss = new System.Text.StringBuilder();
			for(int i=0; i < ss.Length; i++)
			{
				if(i != 0)
					kss.Append(".");
				kss.Append(ss[i]);
			}

			return kss.ToString();
		}

		/// <summary>
		/// For name X this adds ReqXNS with AppReqExtXNS and then ResXNS with AppResExtXNS. Key1
		/// always holds the short form and Key2 the Ext form.
		/// </summary>
		private void AddAppReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name  +"NS", "AppReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name  +"NS", "AppResExt" + name + "NS" ) );
		}

		/// <summary>
		/// Same shape as the App helper, but with the DevReqExt and DevResExt forms.
		/// </summary>
		private void AddDevReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name  +"NS", "DevReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name  +"NS", "DevResExt" + name + "NS" ) );
		}

		/// <summary>
		/// Adds one pair only, because report names have no response form.
		/// </summary>
		private void AddDevRptNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name  +"NS", "DevRptExt" + name + "NS" ) );
		}

		/// <summary>
		/// 配列データ型の動的な設定を行います。
		/// </summary>
		/// <param name="ar">設定したいArrayList</param>
		/// <returns>配列データ型のObject</returns>
		private object ToArrayObject(ArrayList ar)
		{
			if(ar == null)
			{
				return null;
			}

			// An empty list falls through to the final return of null. AToB then reports failure
			// for an empty source array, and CopyTo leaves that target property unset.
			if(ar.Count > 0)
			{
				object obj = null;

				// The element type comes from the first non-null entry. Entries that failed
				// conversion are null; they are skipped here but still occupy their slot in the
				// result. Example: [null, s1, s2] with s1 a StatusErrorInfo yields a three-element
				// StatusErrorInfo array whose index 0 is null.
				for(int i=0;i<ar.Count;i++)
				{
					if(ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}
				// A list holding only nulls gives no type to build, so null is returned.
				if(obj == null)
				{
					return null;
				}
				// Only the element types listed below are handled, matched by full name; any other
				// type reaches default and yields null. Each case casts every entry to the first
				// entry's type, so a list that mixes types throws InvalidCastException.
				switch ( obj.GetType().FullName )
				{
				case "System.String":
					string[] str = new string[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						str[i] = (string)ar[i];
					return str;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] opt0 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt0[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
					return opt0;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] opt1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
					return opt1;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] opt2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
					return opt2;

				// Example: a MessagePullBrowser4_10Library StatusErrorInfo element is recreated
				// under the name
				// DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo.
				// ConvertFullName swaps part 2 and finds no pair for StatusInfoNS, so the
				// converted array lands in this case when Create returns that type.
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] opt3 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt3[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					return opt3;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] opt4 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt4[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
					return opt4;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] control = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						control[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
					return control;

				// Together with the SequencePullLibrary case above, both variants of
				// StatusErrorInfo are handled. Types listed for one library only, such as
				// Directory, yield null when the converted elements are of the other library's
				// type.
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo[] opt5 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt5[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					return opt5;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] opt6 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt6[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					return opt6;

				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] opt7 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt7[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					return opt7;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] opt8 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt8[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					return opt8;
					
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] opt9 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt9[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					return opt9;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] opt10 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt10[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					return opt10;
				
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] opt11 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt11[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					return opt11;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] opt12 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt12[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					return opt12;
				
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] opt13 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt13[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					return opt13;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] opt14 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt14[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					return opt14;
				
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Queue[] opt15 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt15[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					return opt15;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] opt16 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt16[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					return opt16;

				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] opt17 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt17[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					return opt17;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] opt18 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt18[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					return opt18;
				
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Operation[] opt19 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt19[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					return opt19;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] opt20 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt20[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
					return opt20;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] opt21 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt21[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
					return opt21;
				
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] opt22 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt22[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
					return opt22;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] opt23 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt23[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
					return opt23;

				case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton":
					DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton[] opt24 = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt24[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
					return opt24;

				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] opt25 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
					for(int i = 0; i < ar.Count; i++)
						opt25[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
					return opt25;

				default:
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// 対象オブジェクトを取得する
		/// </summary>
		/// <param name="target">コンバート対象</param>
		/// <param name="obj">変換元のオブジェクト</param>
		/// <returns>対象オブジェクト</returns>
		private object GetTargetObject(string target , object obj)
		{
			ArrayList list = new ArrayList();

			// Part 0 of the path names the root's class and is not looked up, so walking starts at
			// part 1. Example: for "Root.A.B" it reads obj.A, then A.B, and returns B. A one-part
			// path returns obj itself.
			string[] targets = target.Split('.');
			list.Add(obj);
			for(int i=1;i<targets.Length;i++)
			{
				PropertyInfo info = list[i-1].GetType().GetProperty(targets[i]);
				// A missing property or a null value along the way ends the walk with null. AToB
				// treats that as nothing to copy.
				if(info== null )
				{
					return null;
				}

				object input = info.GetValue(list[i-1],null);
				if(input == null)
				{
					return null;
				}
				list.Add(input);
			}
			return list[list.Count-1];
		}

		/// <summary>
		/// 名前空間フルネームからクラスのインスタンスを作成します
		/// </summary>
		/// <param name="typeName">型一覧</param>
		/// <returns>インスタンス</returns>
		private object InstanceObject(string typeName)
		{
			// Strings and NetworkCredential are created here without an Instance helper. Both full
			// names begin with "System.", so AToB later replaces them with the source object
			// itself; these values only need the right short name.
			if(typeName == "System.String")
			{
				return "";
			}
			else if(typeName == "System.Net.NetworkCredential")
			{
				return new NetworkCredential();
			}
			else if(typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library") > -1)
			{
				DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// object型を配列に分けて返します。
		/// </summary>
		/// <param name="obj">分割するobject型配列</param>
		/// <returns>分割したobject型配列</returns>
		private object[] SeparateObject(object obj)
		{
			if(obj == null)
			{
				return null;
			}
			// The length test keeps Substring(0,7) from throwing on short full names. Arrays of
			// System types, such as string[] (full name System.String[]), are cast straight to
			// object[] through array covariance. Arrays of library types are split by the Instance
			// helper, chosen the same way as in InstanceObject.
			if(obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0,7) == "System.")
			{
				return (object[])obj;
			}
			else if(obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library") > -1)
			{
				DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return instance.Separate(obj);
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.Instance instance = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.Instance();
				return instance.Separate(obj);
			}
		}

		/// <summary>
		/// オブジェクトにリフレクションしていきtargetに値を入力する
		/// </summary>
		/// <param name="obj">入力元になるオブジェクト</param>
		/// <param name="str">対象のメンバ名を区切ったもの</param>
		/// <param name="Value">変換した対象の値</param>
		/// <returns>true : 成功 / false : 失敗</returns>
		private Boolean SetValue(object obj, string[] str, object Value)
		{
			ArrayList objList = new ArrayList();
			objList.Add(obj);
			PropertyInfo pi = null;
			// The walk mirrors GetTargetObject: part 0 is skipped, each middle part is read and
			// must be non-null, and only the last part is assigned. A one-part path runs no
			// iteration and returns true without setting anything.
			for(int i = 1 ; i< str.Length; i ++)
			{
				pi = objList[i-1].GetType().GetProperty(str[i]);
				if(pi == null)
				{
					return false;
				}
				// The write happens only at the last part, so a false return never leaves a
				// partial assignment behind.
				if(i+1 == str.Length)
				{
					pi.SetValue(objList[objList.Count - 1],Value,null);
				}
				else
				{
					object o = pi.GetValue(objList[i-1], null);
					if(o == null)
					{
						return false;
					}
					objList.Add(o);
				}
			}
			return true;
		}

		/// <summary>
		/// oldから指定したところからnewに設定する
		/// </summary>
		/// <param name="bTo">旧から新・新から旧の旧(true) / 新(false)に対してデータを取ってくるかの判別</param>
		/// <param name="table">設定表</param>
		/// <param name="input">入るデータの元</param>
		/// <param name="output">出力してほしいクラス</param>
		public void CopyTo (bool bTo , string[ , ] table , object input , object output)
		{			
			if (input == null)
			{
				throw new System.ArgumentNullException("input");
			}
			
			if (output == null)
			{
				throw new System.ArgumentNullException("output");
			}
			//旧・新を判別させるための値
			int iOld = 0;
			// When bTo is true, source paths come from column 1 and target paths from column 0;
			// false swaps the columns. Example: for the row {"A.X", "B.Y"} with bTo true, input's
			// Y is copied into output's X when the output's class is named A.
			int iNew = 0;
			if(bTo)
			{
				// !falseの場合は旧から新へ
				iOld = 1;
			}
			else
			{
				// !trueの場合は新から旧へ
				iNew= 1;
			}
			// table.Length counts every cell, so dividing by two gives the row count of the
			// two-column table.
			for(int i = 0 ; i < table.Length / 2; i++)
			{
				//値の対象になるデータ
				object From = GetTargetObject(table[i , iOld] , input);
				// Rows whose target path does not start with the output's short class name are
				// skipped, which lets one table hold rows for several output classes.
				object To = null;
				//変換で生まれた変数のデータ
				if(output.GetType().Name == table[i , iNew].Split('.')[0])
				{
					// The value read into To is replaced by AToB whenever From is non-null. A null
					// From makes AToB return false, and the target keeps its current value.
					To = GetTargetObject(table[i , iNew] , output);
					if( AToB(From,ref To))
					{
						// SetValue's result is ignored, so a missing property or a null
						// intermediate on the target path skips the row without error.
						SetValue(output,table[i,iNew].Split('.'),To);
					}
				}
			}
		}

		/// <summary>
		/// object型からobject型に値を入れる
		/// </summary>
		/// <param name="objA">from</param>
		/// <param name="objB">to</param>
		/// <returns>true : 成功 / false : 失敗</returns>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false without touching objB, which is how missing values leave
			// targets unchanged.
			if(objA == null)
			{
				return false;
			}
			if(objA.GetType().IsArray)
			{
				// Each element is converted recursively. A failed element adds null so that
				// positions stay aligned with the source. Example: the source [e0, null, e2]
				// produces the list [c0, null, c2], of length three.
				ArrayList ar = new ArrayList();
                object[] objC = SeparateObject(objA);

                foreach (object obj in objC)
                {
                    object output = null;
                    if (AToB(obj, ref output))
                    {
                        ar.Add(output);
                    }
                    else
                    {
                        ar.Add(null);
                    }
                }

				// The typed array is built from the first non-null converted element's type. An
				// empty array, an all-null result or an unlisted element type gives null, and so
				// false.
				objB = this.ToArrayObject(ar);
				if(objB == null)
				{
					return false;
				}
				return true;
			}
			else
			{
				// The counterpart instance is created from the source's full name. A null result
				// means there is no counterpart, so the caller leaves its property unset.
				objB = InstanceObject(objA.GetType().FullName);
				if(objB == null)
				{
					return false;
				}
				if(objA.GetType() == null || objB.GetType() == null)
				{
					return false;
				}
				else
				{
					// Properties are copied only when the short class names match. With different
					// short names the fresh instance is returned empty, and the method still
					// reports true.
					if(objA.GetType().Name == objB.GetType().Name)
					{
						// Types under "System." are not copied member by member; the source
						// reference itself becomes the result.
						if(objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0,7) == "System.")
						{
							objB = objA;
							return true;
						}
						// Public properties are matched by name on the new instance, and those
						// without a counterpart are skipped. Each value goes through the same
						// recursion, so nested objects and arrays are rebuilt at every level.
						PropertyInfo[] infoArray = objA.GetType().GetProperties();
						foreach(PropertyInfo infoA in infoArray)
						{
							PropertyInfo infoB = objB.GetType().GetProperty(infoA.Name);
							if(infoB != null)
							{
								// The current value is passed by ref but is replaced whenever the
								// source property is non-null. When the source property is null,
								// the new instance keeps the value it was created with.
								object output = infoB.GetValue(objB,null);
								if(AToB(infoA.GetValue(objA,null), ref output))
								{
									infoB.SetValue(objB,output,null);
								}
							}
						}
					}
					return true;
				}
			}	
		}
	}
}
