/*
 * Copies values between objects of two parallel type families, one under the MessageAuth2_0Library
 * namespace and one under SequenceAuthLibrary, in either direction. CopyTo walks a two-column
 * table of dotted property paths, reads each source value by reflection and hands it to AToB. AToB
 * recursively creates a counterpart object of the other family and fills its same-named
 * properties. The counterpart type name comes from ConvertFullName, which swaps the library
 * segment and, through the namespace pairs the constructor registers, the message namespace
 * segment. Arrays are split into elements, converted one by one and rebuilt into a typed array by
 * ToArrayObject, which handles only the element types named in its switch.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
	/// <summary>
	/// 認証アプリ向け定義と本体向け定義の間でオブジェクトの値をコピーします。
	/// </summary>
	internal class CopyValue
	{
		/// <summary>メッセージ認証ライブラリ名称</summary>
        private const string MESSAGE_HEADER    = "MessageAuth2_0Library";
		/// <summary>認証シーケンスライブラリ名称</summary>
        private const string SEQUENCE_HEADER   = "SequenceAuthLibrary";

		/// <summary>
		/// 変換する名称を格納する配列
		/// [0]には本体向け定義に存在する名前空間の文字列
		/// [1]には認証アプリ向け定義に存在する名前空間の文字列
		/// をそれぞれ格納
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// Fills m_NameSpaceKeyList with the namespace pairs that ConvertFullName looks up; as the
		/// type names in ToArrayObject show, Key1 is the namespace used under SequenceAuthLibrary
		/// and Key2 the one used under MessageAuth2_0Library. ConvertFullName scans the pairs in
		/// insertion order and stops at the first pair where either key matches, so when a name is
		/// registered more than once only its first pair is used.
		/// </summary>
		public CopyValue()
		{
			// 認証アプリ通知
			AddAppReqNameSpaceKey("UserLogout");
			AddAppReqNameSpaceKey("NotifyAuthenticate");
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("Confirm");
			AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
			AddAppReqNameSpaceKey("ClearUserProperties");
			AddAppReqNameSpaceKey("SetDeviceSetting");
			AddAppReqNameSpaceKey("GetDeviceSetting");
            // Each call here adds a request and a response pair; "Reboot" adds "ReqRebootNS" ↔
            // "AppReqExtRebootNS" and "ResRebootNS" ↔ "AppResExtRebootNS".
            AddAppReqNameSpaceKey("Reboot");
			AddAppReqNameSpaceKey("SetAccountMapConfiguration");
			AddAppReqNameSpaceKey("GetAccountMapConfiguration");
			AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");

			// 認証機能起動要求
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
			// "NotifyCounter" yields "ReqNotifyCounterNS" ↔ "DevReqExtNotifyCounterNS", the pair
			// that maps the NotifyCounter element types listed in ToArrayObject between the two
			// libraries.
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

			// 本体からの通知
			AddDevRptNameSpaceKey("Disconnect");
			// Notifications add a single pair each, with Rpt/DevRptExt prefixes, e.g.
			// "RptJobStatusNS" ↔ "DevRptExtJobStatusNS".
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			
			// GetDeviceInfoNSのみ本体向け定義と認証アプリ定義では、名称が違うので対処
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		///<summary>
		///完全名を相互に変換します。
		///</summary>
		private string ConvertFullName(string s)
		{
			// Segments are split on '.', so
			// "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetDataNS.MessageButton"
			// yields six parts, with the library name at [2] and the message namespace at [4].
			string[] sa			= s.Split(new char[]{'.'});

			// ライブラリ名の判定と置き換え。
			if (sa.Length > 3)
			{
				// The library segment is swapped in both directions; with four or more segments, a
				// [2] matching neither constant is kept as it is, and names of three or fewer
				// segments, such as "System.String", come back unchanged.
				if (sa[2].Equals(MESSAGE_HEADER))
				{
					sa[2] = SEQUENCE_HEADER;
				}
				else if (sa[2].Equals(SEQUENCE_HEADER))
				{
					sa[2] = MESSAGE_HEADER;
				}
			}

			// 残りの判定と置き換え
			if (sa.Length > 5)
			{
			    // This applies only when at least one segment follows [4]. In the example, [4]
			    // "DevResExtGetDataNS" matches a Key2 and becomes "ResGetDataNS", giving
			    // "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton".
			    foreach (KeyPair kp in m_NameSpaceKeyList){
					// Each pair is tested against both keys, so one list serves both directions.
					// Example:
					// "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination"
					// has [4] "ReqNotifyCounterNS", which matches a Key1 and becomes
					// "DevReqExtNotifyCounterNS". A [4] of "Common" matches no pair, so
					// ".IF.Common.ControlNS.Selection" only changes its library. With exactly five
					// segments, [4] is the type name itself and this block is skipped.
					if (kp.Key1.Equals(sa[4])) {
						sa[4] = kp.Key2;
						break;
					} else if (kp.Key2.Equals(sa[4])) {
						sa[4] = kp.Key1;
						break;
					}
				}
			}

			// Rejoining with '.' keeps the segment count of the input, so only the replaced
			// segments differ.
			StringBuilder sb = new StringBuilder();
			for (int idx=0; idx<sa.Length; idx++)
			{
				if (idx != 0) sb.Append(".");
				sb.Append(sa[idx]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// 認証アプリ向け定義で存在する名前空間を登録
		/// </summary>
		private void AddAppReqNameSpaceKey(string name) 
		{
			// Both this helper and AddDevReqNameSpaceKey build Key1 as "Req"/"Res" + name + "NS",
			// so registering one name through both would give two pairs with the same Key1, and
			// conversion from SequenceAuthLibrary would always take the first.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// 本体向け定義で存在する名前空間を登録
		/// </summary>
		private void AddDevReqNameSpaceKey(string name) 
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// 本体からの通知で存在する名前空間を登録
		/// </summary>
		private void AddDevRptNameSpaceKey(string name) 
		{
			// Only a single pair is added here, so a notification name gets no "Res" namespace
			// mapping.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		///  Listを配列に変換
		/// </summary>
		private object ToArrayObject(ArrayList ar)
		{
			// Builds a typed array from the list, choosing the element type from the first
			// non-null entry. A null list, an empty list, a list of only nulls, or an element type
			// not in the switch all give null, which AToB treats as a failed conversion. Later
			// entries are cast to that first type, so null entries stay null and an entry of
			// another type throws InvalidCastException.
			if (ar == null)
				return null;

			if (0 < ar.Count)
			{
				// For [null, x, y] where x and y are ControlNS.Selection, t is taken from index 1
				// and the result is a three-element Selection array whose first slot is null.
				Type t = null;
				for (int i=0; i<ar.Count; i++)
				{
					if (ar[i] != null)
					{
						t = ar[i].GetType();
						break;
					}
				}

				if (t == null)
					return null;

				// Matching is on the exact full type name, so each library's type has its own
				// case; an element type without a case makes arrays of it fail to convert.
				switch(t.FullName)
				{
					case "System.String":
						string[] ss;
						ss = new string[ar.Count];
						for (int i=0; i < ar.Count;i++)
							ss[i]=(string)ar[i];
						return ss;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.ControlNS.Selection":
						MessageAuth2_0Library.IF.Common.ControlNS.Selection[] ma_s;
						ma_s = new MessageAuth2_0Library.IF.Common.ControlNS.Selection[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_s[i]=(MessageAuth2_0Library.IF.Common.ControlNS.Selection)ar[i];
						return ma_s;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.LinkButtonNS.LinkButton":
						MessageAuth2_0Library.IF.Common.LinkButtonNS.LinkButton[] ma_l;
						ma_l = new MessageAuth2_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_l[i]=(MessageAuth2_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return ma_l;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.SelectionDataNS.Selection":
						MessageAuth2_0Library.IF.Common.SelectionDataNS.Selection[] ma_h;
						ma_h = new MessageAuth2_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_h[i]=(MessageAuth2_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
						return ma_h;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.ValueListListNS.ValueList":
						MessageAuth2_0Library.IF.Common.ValueListListNS.ValueList[] ma_v;
						ma_v = new MessageAuth2_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_v[i]=(MessageAuth2_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
						return ma_v;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
						IF.Common.ControlNS.Selection[] sa_s;
						sa_s = new IF.Common.ControlNS.Selection[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_s[i]=(IF.Common.ControlNS.Selection)ar[i];
						return sa_s;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
						IF.Common.LinkButtonNS.LinkButton[] sa_l;
						sa_l = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_l[i]=(IF.Common.LinkButtonNS.LinkButton)ar[i];
						return sa_l;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
						IF.Common.SelectionDataNS.Selection[] sa_h;
						sa_h = new IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_h[i]=(IF.Common.SelectionDataNS.Selection)ar[i];
						return sa_h;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
						IF.StatusInfoNS.StatusErrorInfo[] sa_se;
						sa_se	= new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_se[i]=(IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return sa_se;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
						IF.Common.ValueListListNS.ValueList[] sa_v;
						sa_v = new IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_v[i]=(IF.Common.ValueListListNS.ValueList)ar[i];
						return sa_v;
					
						// Common.Control対応
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
						IF.Common.ControlNS.Control[] sa_c;
						sa_c = new IF.Common.ControlNS.Control[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_c[i]=(IF.Common.ControlNS.Control)ar[i];
						return sa_c;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.ControlNS.Control":
						MessageAuth2_0Library.IF.Common.ControlNS.Control[] ma_c;
						ma_c = new MessageAuth2_0Library.IF.Common.ControlNS.Control[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_c[i]=(MessageAuth2_0Library.IF.Common.ControlNS.Control)ar[i];
						return ma_c;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.StatusInfoNS.StatusErrorInfo":
						MessageAuth2_0Library.IF.StatusInfoNS.StatusErrorInfo[] ma_se;
						ma_se	= new MessageAuth2_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_se[i]=(MessageAuth2_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return ma_se;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] sa_a;
						sa_a = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_a[i]=(IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return sa_a;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						MessageAuth2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ma_a;
						ma_a = new MessageAuth2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_a[i]=(MessageAuth2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return ma_a;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] sa_as;
						sa_as = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_as[i]=(IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return sa_as;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						MessageAuth2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ma_as;
						ma_as = new MessageAuth2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_as[i]=(MessageAuth2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return ma_as;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						IF.Common.PrintFunctionInformationNS.InterpreterInfo[] sa_p;
						sa_p = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_p[i]=(IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return sa_p;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ma_p;
						ma_p = new MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_p[i]=(MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return ma_p;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						IF.Common.PrintFunctionInformationNS.RawPortInfo[] sa_rpi;
						sa_rpi = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_rpi[i]=(IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return sa_rpi;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ma_rpi;
						ma_rpi = new MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_rpi[i]=(MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return ma_rpi;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						IF.Common.PrintFunctionInformationNS.Queue[] sa_q;
						sa_q = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_q[i]=(IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return sa_q;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Queue":
						MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Queue[] ma_q;
						ma_q = new MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_q[i]=(MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return ma_q;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						IF.Common.PrintFunctionInformationNS.PrinterUri[] sa_pu;
						sa_pu = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_pu[i]=(IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return sa_pu;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ma_pu;
						ma_pu = new MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_pu[i]=(MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return ma_pu;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						IF.Common.PrintFunctionInformationNS.Operation[] sa_po;
						sa_po = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_po[i]=(IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return sa_po;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Operation":
						MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Operation[] ma_po;
						ma_po = new MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_po[i]=(MessageAuth2_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return ma_po;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
						IF.Common.ShortCutListNS.ShortCut[] sa_sc;
						sa_sc = new IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_sc[i]=(IF.Common.ShortCutListNS.ShortCut)ar[i];
						return sa_sc;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.ShortCutListNS.ShortCut":
						MessageAuth2_0Library.IF.Common.ShortCutListNS.ShortCut[] ma_sc;
						ma_sc = new MessageAuth2_0Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_sc[i]=(MessageAuth2_0Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
						return ma_sc;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
						IF.Common.DocumentChargeListNS.DocumentCharge[] sa_ch;
						sa_ch = new IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_ch[i]=(IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
						return sa_ch;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.DocumentChargeListNS.DocumentCharge":
						MessageAuth2_0Library.IF.Common.DocumentChargeListNS.DocumentCharge[] ma_ch;
						ma_ch = new MessageAuth2_0Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_ch[i]=(MessageAuth2_0Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[i];
						return ma_ch;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
						IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] sa_spa;
						sa_spa = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_spa[i]=(IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						return sa_spa;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
						MessageAuth2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] ma_spa;
						ma_spa = new MessageAuth2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_spa[i]=(MessageAuth2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						return ma_spa;
					// These types sit in the message namespace instead of Common, so their two
					// names differ in [4] ("ReqNotifyCounterNS" vs "DevReqExtNotifyCounterNS"),
					// matching the pair ConvertFullName applies.
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
						IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] sa_sca;
						sa_sca = new IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_sca[i]=(IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[i];
						return sa_sca;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
						MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] ma_sca;
						ma_sca = new MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_sca[i]=(MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[i];
						return ma_sca;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialPrintAddressCharge":
						IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[] sa_spca;
						sa_spca = new IF.ReqNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_spca[i]=(IF.ReqNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
						return sa_spca;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge":
						MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[] ma_spca;
						ma_spca = new MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_spca[i]=(MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.SpecialPrintAddressCharge)ar[i];
						return ma_spca;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
						IF.ReqNotifyCounterNS.Destination[] sa_des;
						sa_des = new IF.ReqNotifyCounterNS.Destination[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_des[i]=(IF.ReqNotifyCounterNS.Destination)ar[i];
						return sa_des;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.Destination":
						MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.Destination[] ma_des;
						ma_des = new MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_des[i]=(MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.Destination)ar[i];
						return ma_des;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
						IF.ResGetDataNS.MessageButton[] sa_mb;
						sa_mb = new IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_mb[i]=(IF.ResGetDataNS.MessageButton)ar[i];
						return sa_mb;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetDataNS.MessageButton":
						MessageAuth2_0Library.IF.DevResExtGetDataNS.MessageButton[] ma_mb;
						ma_mb = new MessageAuth2_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_mb[i]=(MessageAuth2_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						return ma_mb;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
						IF.Common.AccountMapNS.ScanDocumentAccount[] sa_scda;
						sa_scda = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_scda[i]=(IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						return sa_scda;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount":
						MessageAuth2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ma_scda;
						ma_scda = new MessageAuth2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_scda[i]=(MessageAuth2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						return ma_scda;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
						IF.Common.DocumentAccountListNS.DocumentAccount[] sa_da;
						sa_da = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_da[i]=(IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						return sa_da;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount":
						MessageAuth2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[] ma_da;
						ma_da = new MessageAuth2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_da[i]=(MessageAuth2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						return ma_da;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
						IF.ReqNotifyCounterNS.FaxDocument[] sa_fxdc;
						sa_fxdc = new IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_fxdc[i]=(IF.ReqNotifyCounterNS.FaxDocument)ar[i];
						return sa_fxdc;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
						MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] ma_fxdc;
						ma_fxdc = new MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_fxdc[i]=(MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[i];
						return ma_fxdc;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
						IF.Common.MediaInfoNS.MediaInfo[] sa_m;
						sa_m = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_m[i]=(IF.Common.MediaInfoNS.MediaInfo)ar[i];
						return sa_m;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.MediaInfoNS.MediaInfo":
						MessageAuth2_0Library.IF.Common.MediaInfoNS.MediaInfo[] ma_m;
						ma_m = new MessageAuth2_0Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_m[i]=(MessageAuth2_0Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						return ma_m;

					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
						IF.Common.AccountMapNS.FaxMap[] sa_fxm;
						sa_fxm = new IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_fxm[i]=(IF.Common.AccountMapNS.FaxMap)ar[i];
						return sa_fxm;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AccountMapNS.FaxMap":
						MessageAuth2_0Library.IF.Common.AccountMapNS.FaxMap[] ma_fxm;
						ma_fxm = new MessageAuth2_0Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_fxm[i]=(MessageAuth2_0Library.IF.Common.AccountMapNS.FaxMap)ar[i];
						return ma_fxm;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
						IF.Common.AccountMapNS.FaxDocumentAccount[] sa_fxda;
						sa_fxda = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_fxda[i]=(IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						return sa_fxda;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount":
						MessageAuth2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[] ma_fxda;
						ma_fxda = new MessageAuth2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_fxda[i]=(MessageAuth2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						return ma_fxda;
					case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
						IF.ReqNotifyCounterNS.ScanDocumentCharge[] sa_scdc;
						sa_scdc = new IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							sa_scdc[i]=(IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[i];
						return sa_scdc;
					case "DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
						MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] ma_scdc;
						ma_scdc = new MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
						for (int i=0;i<ar.Count;i++)
							ma_scdc[i]=(MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[i];
						return ma_scdc;
				}
			}
			// Reached for an empty list and for any element type that no case matches.
			return null;
		}

		/// <summary>
		/// string.string.string..のタイプの文字列からサブ含めて対象オブジェクトを取得
		/// string     : オブジェクト名
		/// オブジェクト
		/// </summary>
		private object GetTargetObject(string target, object obj) 
		{
			// Segment [0] of target is skipped because it names the root object; each later
			// segment is read as a public property of the previous value, so "Root.A.B" returns
			// obj.A.B. A missing property or a null value along the way returns null, so callers
			// cannot tell an unresolved path from a null value; a one-segment path returns obj
			// itself.
			ArrayList al = new ArrayList();
			string[] sa = target.Split(new char[]{'.'});

			al.Add(obj);
			for (int cnt=1; cnt<sa.Length; cnt++) 
			{
				PropertyInfo pi = al[cnt-1].GetType().GetProperty(sa[cnt]);
				if (pi == null)
				{
					return null;
				}
				object objTmp = pi.GetValue(al[cnt-1], null);
				if (objTmp == null)
				{
					return null;
				}
				al.Add(objTmp);
			}
			return al[al.Count-1];
		}

		/// <summary>
		/// FullNameを取得してインスタンス作成
		/// 　　非公開メンバと配列は除外
		/// 　　配列は別処理にてすべて場合を記述
		/// </summary>
		private object InstanceObject(string typeName)
		{
			// AToB needs a non-null result whose type Name is "String" to reach its pass-through
			// branch, which then replaces this "" with the source string itself.
			if (typeName == "System.String")
			{
				//string型はデフォルトコンストラクタで参照型であるが空にならない
				return "";
			}
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_0Library"))
			{
				// A MessageAuth2_0Library type name is converted to its SequenceAuthLibrary
				// counterpart and created through the Instance type resolved from this namespace;
				// any other name is converted and created through MessageAuth2_0Library.Instance.
				// A null result makes AToB report failure.
				Instance i = new Instance();
				return i.Create(ConvertFullName(typeName));
			}
			else
			{
				MessageAuth2_0Library.Instance i = new MessageAuth2_0Library.Instance();
				return i.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// メンバーを取得する
		/// 　　非公開メンバと配列は除外
		/// 　　配列は別処理
		/// </summary>
		private object[] SeparateObject(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			// Arrays whose type name starts with "System.", such as string[], are cast straight to
			// object[]; the length test keeps Substring from throwing on names shorter than seven
			// characters. Other arrays go to Separate on the factory picked by the same namespace
			// test as InstanceObject.
			if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0,7) == "System."))
			{
				return (object[])obj;
			}
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageAuth2_0Library"))
			{
				Instance i = new Instance();
				return i.Separate(obj);
			}
			else
			{
				MessageAuth2_0Library.Instance i = new MessageAuth2_0Library.Instance();
				return i.Separate(obj);
			}
		}

		/// <summary>
		/// プロパティの値を再帰的に変更
		/// obj      : オブジェクト
		/// str      : 変更プロパティ名
		/// Value    : 代入するオブジェクト
		/// </summary>
		private bool SetValue(object obj, string[] str, object Value) 
		{
			// Walks str from index 1 as GetTargetObject does, with [0] naming the root, and
			// assigns Value to the last property; {"Root","A","B"} reads obj.A and sets obj.A.B =
			// Value. It returns false without writing when a name is not found or an intermediate
			// value is null; a one-segment path writes nothing and still returns true.
			ArrayList al = new ArrayList();
			al.Add(obj);

			PropertyInfo pi = null;
			for (int i=1; i<str.Length; i++) 
			{
				pi = al[i-1].GetType().GetProperty(str[i]);

				// プロパティ名エラー
				if (pi == null) 
				{
					return false;
				}

				// 最終プロパティ
				if (i + 1 == str.Length)
				{
					// At this point al.Count - 1 equals i - 1, so this is the object the property
					// was looked up on.
					pi.SetValue(al[al.Count - 1], Value, null);
				} 
				else 
				{
					object o = pi.GetValue(al[i-1], null);
					if (o == null)
					{
						return false;
					}
					al.Add(o);
				}
			}
			return true;
		}

		/// <summary>
		/// 認証アプリ <-> 本体 オブジェクトコピー
		/// bTo    : true 認証アプリ->本体   false  本体->認証アプリ
		/// table  : 対応表
		/// input  : コピー元
		/// output : コピー先
		/// </summary>
		public  void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			if (input == null)
				throw new ArgumentNullException("input");
			if (output == null)
				throw new ArgumentNullException("output");

			// With bTo true the source path comes from column 1 and the destination from column 0;
			// false swaps them. table must have exactly two columns for this indexing and the row
			// count below.
			int source = 0;
			int dest   = 0;
			if (bTo) 
				source = 1;
			else
				dest = 1;

			// table.Length counts every cell, so halving it gives the rows of a two-column table;
			// a 5×2 table gives 10 / 2 = 5 rows.
			for (int i=0; i<table.Length/2; i++) 
			{
				//Itemで指定したプロパティ名に対応するオブジェクトを取得
				object oItem2 = GetTargetObject(table[i,source], input);
				// When the source path does not resolve, oItem2 is null, AToB returns false and
				// the row leaves output unchanged.
				object oTarget = null;

				// Only rows whose destination path starts with output's short type Name, not its
				// FullName, are applied, so one table can hold rows for several output types. The
				// current destination value is fetched and handed to AToB, which replaces it with
				// a newly converted object; SetValue then writes that object back along the same
				// path, and nothing is written if that path breaks on the way.
				if (output.GetType().Name == table[i,dest].Split(new char[]{'.'})[0])
				{
					//Item2で指定したプロパティ名に対応するオブジェクトを取得
					oTarget = GetTargetObject(table[i,dest], output);

					//変換処理
					if (AToB(oItem2, ref oTarget))
					{
						//Item2の該当プロパティを書き換え
						SetValue(output, table[i,dest].Split(new char[]{'.'}), oTarget);
					}
				}
			}
		}

		/// <summary>
		/// レスポンスデータ変換 任意項目bを使うので、設定のみの任意objタイプです
		/// objA : 変換元オブジェクト
		/// objB : 変換先オブジェクト
		/// </summary>
		public  bool AToB(object objA, ref object objB)
		{
			// Returns true when objB holds a converted value the caller should store, and false
			// when the caller should leave its destination as it was; a null source is one such
			// case, so an absent value never clears the destination.
			if ( objA == null )
			{
				// 認証アプリ側でnullを送信した場合は処理を継続させるためにこちらは何もしない
				return false;
			}

			// 配列
			if(objA.GetType().IsArray)
			{
				// Each element is converted on its own, and a failed element keeps its slot as
				// null, so the rebuilt array has the source's length; a MessageAuth2_0Library
				// ControlNS.Selection[] of two items becomes a SequenceAuthLibrary
				// ControlNS.Selection[] of two. Because ToArrayObject takes the type from the
				// first converted element, an empty array or one whose elements all fail returns
				// false and leaves the destination array unchanged.
				ArrayList al = new ArrayList();
				object[] objs = SeparateObject(objA);
				foreach (object o in objs)
				{
					object o2 = null;
					if (AToB(o, ref o2))
						al.Add(o2);
					else
						al.Add(null);
				}
				objB = ToArrayObject(al);
				if(objB == null)
				{
					// 変換できないオブジェクトがあると、事前に処理を中断する(Connectでの一時措置)
					return false;
				}
				return true;
			}

			// a,bの型名前空間は同一
			// NameはDRADEVIO.OpenAPISDK.
			objB = InstanceObject(objA.GetType().FullName);
			
			// A null here means no counterpart could be created for this type name; returning
			// false keeps null out of the destination property.
			if(objB == null)
			{
				// 変換先にnullは設定しない
				return false;
			}
			if(objA.GetType() == null || objB.GetType() == null)
			{
				// 処理エラー
				return false;
			}
			
			//　同じNameの場合
			if (objA.GetType().Name == objB.GetType().Name)
			{								
				// 単品型の場合				
				//null-->""は、配列のみshop側で対応。
				//基本型はstringとして.value属性で入ってくる
				if (( 7 < objA.GetType().FullName.Length ) && (objA.GetType().FullName.Substring(0,7) == "System."))
				{
					// A System type such as a string is passed through as the same reference, and
					// the placeholder from InstanceObject is dropped.
					objB = objA;
				} 
				// それ以外
				else 
				{
					// 書式間の名前変更が頻繁に発生するので始めから名前で優劣決める
					foreach (PropertyInfo pa in objA.GetType().GetProperties())
					{
						//　変更先プロパティを取得
						PropertyInfo pb = objB.GetType().GetProperty(pa.Name);

						// Properties are matched by name only: a source property absent on the
						// destination is skipped, and a destination property with no source
						// counterpart, or whose conversion fails, including from a null source
						// value, keeps the value the factory gave it.
						if (pb != null)
						{
							object oTarget = pb.GetValue(objB, null);
							//　再帰的変換 
							if (AToB(pa.GetValue(objA, null), ref oTarget))
							{
								//　変更先プロパティに書きこみ
								pb.SetValue(objB, oTarget, null);
							}
						}
					}
				}
			}

			// Also reached when the two short type names differ; the new counterpart is then
			// returned with none of its properties filled, and the call still reports success.
			return true;
		}
	}
}
