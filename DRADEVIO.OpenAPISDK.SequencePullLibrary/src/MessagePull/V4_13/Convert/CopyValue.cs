/*
 * Copies data between the parallel object models of SequencePullLibrary and MessagePull4_13Library
 * by reflection. CopyTo walks a two-column table of dotted property paths, reads each source
 * value, converts it with AToB and writes the result at the destination path. AToB recurses.
 * Arrays are split into elements, converted one by one and rebuilt into typed arrays by
 * ToArrayObject. Other objects are replaced by a new instance of the counterpart type and filled
 * property by property where names match. The counterpart type name comes from ConvertFullName,
 * which swaps the library segment and the namespace segment using the key list filled once in the
 * constructor and only read after that.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
	/// <summary>
	/// 値コピークラス
	/// </summary>
	internal class CopyValue
	{
		/// <summary>ネームスペース生成用識別子(MessagePull側)</summary>
		private const string MESSAGE_HEADER = @"MessagePull4_13Library";
		/// <summary>ネームスペース生成用識別子(SequencePull側)</summary>
		private const string SEQUENCE_HEADER = @"SequencePullLibrary";

		/// <summary>ネームスペースキーリスト</summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// ネームスペースキーリストを設定
		/// </summary>
		public CopyValue()
		{
			// Each call registers a request pair and a response pair that map a SequencePull
			// namespace segment to its MessagePull form, such as ReqUserLogoutNS to
			// AppReqExtUserLogoutNS. ConvertFullName searches the list in insertion order and
			// stops at the first match, so a name registered twice, as ChangeScreen is, leaves its
			// later entries never reached.
			AddAppReqNameSpaceKey(@"UserLogout");
			AddAppReqNameSpaceKey(@"Confirm");
			AddAppReqNameSpaceKey(@"NotifyAuthenticate");
			AddAppReqNameSpaceKey(@"ChangeScreen");
			AddAppReqNameSpaceKey(@"ChangeAuthenticationSetting");
			AddAppReqNameSpaceKey(@"ClearUserProperties");
			AddAppReqNameSpaceKey(@"SetDeviceSetting");
			AddAppReqNameSpaceKey(@"GetDeviceSetting");
			AddAppReqNameSpaceKey(@"Reboot");
			AddAppReqNameSpaceKey(@"SetAccountMapConfiguration");
			AddAppReqNameSpaceKey(@"GetAccountMapConfiguration");
			AddAppReqNameSpaceKey(@"SetAccountMap");
			AddAppReqNameSpaceKey(@"GetAccountMap");
			AddAppReqNameSpaceKey(@"ChangeScreen");
			AddAppReqNameSpaceKey(@"CloseApplication");
			AddAppReqNameSpaceKey(@"SetJobReceiptState");
			AddAppReqNameSpaceKey(@"StartPrintJob");
			// Device request names map to DevReqExt and DevResExt segments. GetAccountMap is also
			// registered above as an application request, so ReqGetAccountMapNS converts to
			// AppReqExtGetAccountMapNS through the earlier entry. DevReqExtGetAccountMapNS still
			// converts back to ReqGetAccountMapNS through the entry added here.
			AddDevReqNameSpaceKey(@"Authenticate");
			AddDevReqNameSpaceKey(@"GetControlData");
			AddDevReqNameSpaceKey(@"GetApplicationConfiguration");
			AddDevReqNameSpaceKey(@"GetData");
			AddDevReqNameSpaceKey(@"GetScreen");
			AddDevReqNameSpaceKey(@"ConfirmSetting");
			AddDevReqNameSpaceKey(@"StartJob");
			AddDevReqNameSpaceKey(@"SetPrintLimitation");
			AddDevReqNameSpaceKey(@"DeleteObject");
			AddDevReqNameSpaceKey(@"ConfirmConnect");
			AddDevReqNameSpaceKey(@"GetFunctionLimitation");
			AddDevReqNameSpaceKey(@"GetCounterTicket");
			AddDevReqNameSpaceKey(@"ReturnCounterTicket");
			AddDevReqNameSpaceKey(@"NotifyCounter");
			AddDevReqNameSpaceKey(@"Connect");
			AddDevReqNameSpaceKey(@"SetDefaultApplication");
			AddDevReqNameSpaceKey(@"GetUserConfiguration");
			AddDevReqNameSpaceKey(@"SetMyPanelInfo");
			AddDevReqNameSpaceKey(@"NotifyLogout");
			AddDevReqNameSpaceKey(@"GetAccountMap");
			AddDevReqNameSpaceKey(@"CloseScreen");
			AddDevReqNameSpaceKey(@"ConfirmStartJob");
			AddDevReqNameSpaceKey(@"NotifyCustomData");
			AddDevReqNameSpaceKey(@"NotifyScreenData");
			// Device report names add only one pair each, RptNameNS to DevRptExtNameNS, with no
			// response pair.
			AddDevRptNameSpaceKey(@"Disconnect");
			AddDevRptNameSpaceKey(@"JobStatus");
			AddDevRptNameSpaceKey(@"NotifyCloseScreen");
			// Added directly because this pair does not follow the Req/Res/Rpt prefix pattern of
			// the helpers; DeviceInfoNS and AppResExtGetDeviceInfoNS convert into each other.
			m_NameSpaceKeyList.Add( new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS") );
		}
		/// <summary>
		/// 完全修飾名のネームスペースを相手側のものに変換
		/// </summary>
		/// <param name="s">完全修飾名</param>
		/// <returns>変換後の完全修飾名</returns>
		private string ConvertFullName(string s)
		{
			// The indexes used below follow the layout
			// DRADEVIO.OpenAPISDK.library.IF.namespace.type: index 2 is the library segment and
			// index 4 is the message namespace segment.
			string[] split = s.Split(new char[]{'.'});

			// The library segment is swapped in either direction only when the name has at least
			// four parts, so a name such as System.String passes through unchanged. A third part
			// that matches neither header is kept as it is.
			if( split.Length > 3 )
			{
				if( split[2].Equals(MESSAGE_HEADER) )
				{
					split[2] = SEQUENCE_HEADER;
				}
				else if( split[2].Equals(SEQUENCE_HEADER) )
				{
					split[2] = MESSAGE_HEADER;
				}
			}

			// The namespace segment is mapped only when a type segment follows it, which needs at
			// least six parts. For example,
			// DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject becomes
			// DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject.
			if( split.Length>5)
			{
				// Linear search in insertion order that checks both columns, so one list serves
				// both directions; the first match replaces the segment. An unmatched segment,
				// such as Common in the shared types' names, is left alone, and only the library
				// swap applies.
				foreach(KeyPair kp in m_NameSpaceKeyList)
				{
					if( kp.Key1.Equals(split[4]) )
					{
						split[4] = kp.Key2;
						break;
					}
					else if( kp.Key2.Equals(split[4]) )
					{
						split[4] = kp.Key1;
						break;
					}
				}
			}

			// Rejoins the parts with dots, which gives back the input string when nothing was
			// mapped.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for( int i = 0; i < split.Length; i++ )
			{
				if( i != 0 )  sb.Append(".");
				sb.Append( split[i] );
			}

			return sb.ToString();
		}
		/// <summary>
		/// Application要求系のネームスペースをリストに追加する。
		/// </summary>
		/// <param name="name">名前</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// Key1 always holds the SequencePull form and Key2 the MessagePull form; for example,
			// ResConfirmNS pairs with AppResExtConfirmNS.
			m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","AppReqExt"+name+"NS") );
			m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","AppResExt"+name+"NS") );
		}

		/// <summary>
		/// Device要求系ネームスペースをリストに追加する。
		/// </summary>
		/// <param name="name">名前</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// Same shape as the application pairs but with DevReqExt and DevResExt prefixes; for
			// example, ResConnectNS pairs with DevResExtConnectNS.
			m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","DevReqExt"+name+"NS") );
			m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","DevResExt"+name+"NS") );
		}

		/// <summary>
		/// Device通知系ネームスペースをリストに追加する。
		/// </summary>
		/// <param name="name">名前</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// One pair only, for example RptJobStatusNS with DevRptExtJobStatusNS.
			m_NameSpaceKeyList.Add( new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS") );
		}


		//--------------------------------------------------
		// 
		// ◇ 内部関数
		//
		//--------------------------------------------------
		/// <summary>
		/// 配列オブジェクトを返す
		/// </summary>
		/// <param name="ar">配列化する要素のリスト</param>
		/// <returns>型付き配列</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// Builds a typed array from a list of already converted elements, taking the element
			// type from the first non-null entry. It returns null for a null or empty list, for a
			// list holding only nulls, and for a type with no case in the switch; AToB treats that
			// null as a failed copy.
			if( ar == null ) return null;

			if( 0 < ar.Count )
			{
				object o = null;
				for( int i = 0; i < ar.Count; i++ ){
					if( ar[i] != null ){
						o = ar[i];
						break;
					}
				}
				// Every entry is null, so no type is available to build an array from.
				if( o == null ) return null;
				// Dispatches on the exact full type name and covers types of both libraries. Every
				// non-null entry must be of that same type, or the cast in its loop throws
				// InvalidCastException. Null entries stay null at the same index, so [null, x,
				// null] gives a three-element array with only index 1 set.
				switch( o.GetType().FullName )
				{
					case "System.String":
						string[] ss = new string[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	ss[i] = (string)ar[i];
						return ss;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ControlNS.Selection":
						MessagePull4_13Library.IF.Common.ControlNS.Selection[] sl = new MessagePull4_13Library.IF.Common.ControlNS.Selection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	sl[i] = (MessagePull4_13Library.IF.Common.ControlNS.Selection)ar[i];
						return sl;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.LinkButtonNS.LinkButton":
						MessagePull4_13Library.IF.Common.LinkButtonNS.LinkButton[] lb = new MessagePull4_13Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	lb[i] = (MessagePull4_13Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return lb;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.SelectionDataNS.Selection":
						MessagePull4_13Library.IF.Common.SelectionDataNS.Selection[] sd = new MessagePull4_13Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	sd[i] = (MessagePull4_13Library.IF.Common.SelectionDataNS.Selection)ar[i];
						return sd;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ValueListListNS.ValueList":
						MessagePull4_13Library.IF.Common.ValueListListNS.ValueList[] vl = new MessagePull4_13Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	vl[i] = (MessagePull4_13Library.IF.Common.ValueListListNS.ValueList)ar[i];
						return vl;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						SequencePullLibrary.IF.Common.ControlNS.Selection[] _sl = new SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_sl[i] = (SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
						return _sl;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] _lb = new SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_lb[i] = (SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return _lb;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] _sd = new SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_sd[i] = (SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						return _sd;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] _si = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_si[i] = (SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return _si;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] _vl = new SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_vl[i] = (SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						return _vl;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						SequencePullLibrary.IF.Common.ControlNS.Control[] _c = new SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_c[i] = (SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
						return _c;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ControlNS.Control":
						MessagePull4_13Library.IF.Common.ControlNS.Control[] c = new MessagePull4_13Library.IF.Common.ControlNS.Control[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	c[i] = (MessagePull4_13Library.IF.Common.ControlNS.Control)ar[i];
						return c;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS.StatusErrorInfo":
						MessagePull4_13Library.IF.StatusInfoNS.StatusErrorInfo[] si = new MessagePull4_13Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	si[i] = (MessagePull4_13Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return si;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] _ad = new SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_ad[i] = (SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return _ad;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						MessagePull4_13Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ad = new MessagePull4_13Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	ad[i] = (MessagePull4_13Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return ad;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] _asi = new SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_asi[i] = (SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return _asi;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						MessagePull4_13Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] asi = new MessagePull4_13Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	asi[i] = (MessagePull4_13Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return asi;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] _ii = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_ii[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return _ii;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ii = new MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	ii[i] = (MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return ii;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] _rpi = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_rpi[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return _rpi;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpi = new MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	rpi[i] = (MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return rpi;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] _q = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_q[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return _q;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Queue":
						MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Queue[] q = new MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	q[i] = (MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return q;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] _pu = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_pu[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return _pu;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pu = new MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	pu[i] = (MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return pu;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] _o = new SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_o[i] = (SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return _o;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Operation":
						MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Operation[] op = new MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	op[i] = (MessagePull4_13Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return op;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDeleteObjectNS.PrintObject":
						MessagePull4_13Library.IF.DevReqExtDeleteObjectNS.PrintObject[] do_do = new MessagePull4_13Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	do_do[i] = (MessagePull4_13Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
						return do_do;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] _do_do = new SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_do_do[i] = (SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
						return _do_do;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject":
						MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject[] si_si = new MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	si_si[i] = (MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
						return si_si;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] _si_si = new SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_si_si[i] = (SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
						return _si_si;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS.PrintObject":
						MessagePull4_13Library.IF.DevResExtGetDataNS.PrintObject[] ex_ex = new MessagePull4_13Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	ex_ex[i] = (MessagePull4_13Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
						return ex_ex;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						SequencePullLibrary.IF.ResGetDataNS.PrintObject[] _ex_ex = new SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_ex_ex[i] = (SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
						return _ex_ex;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.DirectoryNS.Directory":
						MessagePull4_13Library.IF.Common.DirectoryNS.Directory[] d = new MessagePull4_13Library.IF.Common.DirectoryNS.Directory[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	d[i] = (MessagePull4_13Library.IF.Common.DirectoryNS.Directory)ar[i];
						return d;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						SequencePullLibrary.IF.Common.DirectoryNS.Directory[] _d = new SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_d[i] = (SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
						return _d;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS.MessageButton":
						MessagePull4_13Library.IF.DevResExtGetDataNS.MessageButton[] do_mb = new MessagePull4_13Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	do_mb[i] = (MessagePull4_13Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						return do_mb;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						SequencePullLibrary.IF.ResGetDataNS.MessageButton[] _do_mb = new SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_do_mb[i] = (SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						return _do_mb;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
						SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[] _do_ds = new SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_do_ds[i] = (SequencePullLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
						return _do_ds;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ControlNS.DynamicSelection":
						MessagePull4_13Library.IF.Common.ControlNS.DynamicSelection[] do_ds = new MessagePull4_13Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	do_ds[i] = (MessagePull4_13Library.IF.Common.ControlNS.DynamicSelection)ar[i];
						return do_ds;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl":
						SequencePullLibrary.IF.ResGetDataNS.DisusedControl[] _do_d = new SequencePullLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_do_d[i] = (SequencePullLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
						return _do_d;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS.DisusedControl":
						MessagePull4_13Library.IF.DevResExtGetDataNS.DisusedControl[] do_d = new MessagePull4_13Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	do_d[i] = (MessagePull4_13Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
						return do_d;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl":
						SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[] _do_m = new SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	_do_m[i] = (SequencePullLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
						return _do_m;
					case "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS.MustUsedControl":
						MessagePull4_13Library.IF.DevResExtGetDataNS.MustUsedControl[] do_m = new MessagePull4_13Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
						for( int i = 0; i < ar.Count; i++ )	do_m[i] = (MessagePull4_13Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
						return do_m;
				}
			}
			// Reached for an empty list or for an element type that no case handles.
			return null;
		}

		/// <summary>
		/// インスタンスを返す
		/// </summary>
		/// <param name="typeName">コピー元の型の完全修飾名</param>
		/// <returns>コピー先の型のインスタンス</returns>
		private object InstanceObject(string typeName)
		{
			// Produces the empty counterpart of the given type on the other library. String and
			// NetworkCredential are System types used by both sides, so they are created directly.
			if( typeName == @"System.String" )
			{
				return "";
			}
			else if( typeName == @"System.Net.NetworkCredential" )
			{
				return new  System.Net.NetworkCredential();
			}
			else if( 0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_13Library") )
			{
				// A MessagePull4_13Library name is converted to its SequencePull form and passed
				// to that library's Instance.Create. For example,
				// ...MessagePull4_13Library.IF.DevReqExtStartJobNS.PrintObject becomes
				// ...SequencePullLibrary.IF.ReqStartJobNS.PrintObject.
				SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
			else
			{
				// Every other name, including SequencePull types and any System type other than
				// the two above, goes to MessagePull4_13Library's Instance.Create after
				// conversion. Names with fewer than four parts reach it unchanged.
				DRADEVIO.OpenAPISDK.MessagePull4_13Library.Instance instance = new MessagePull4_13Library.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
		}
		/// <summary>
		/// 配列の要素を取り出しobject配列に返す
		/// </summary>
		/// <param name="obj">取り出したい配列</param>
		/// <returns>配列の要素を取り出したもの</returns>
		private object[] SeparateObject(object obj)
		{
			if( obj == null ) return null;
			// The length check keeps Substring from throwing on full names of seven characters or
			// fewer.
			if( 7 < obj.GetType().FullName.Length )
			{
				// Arrays of System types, such as string[] with the full name System.String[], are
				// cast straight to object[]. This relies on array covariance, so it holds for
				// reference element types.
				if( obj.GetType().FullName.Substring(0, 7) == @"System." ) return (object[])obj;
			}

			// Library arrays are split by Instance.Separate, with the library chosen the same way
			// as in InstanceObject: SequencePull's Instance for MessagePull types and
			// MessagePull's Instance for everything else.
			if( 0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_13Library") ) 
			{
				SequencePullLibrary.Instance instance = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
				return instance.Separate(obj);
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessagePull4_13Library.Instance instance = new MessagePull4_13Library.Instance();
				return instance.Separate(obj);
			}
		}

		/// <summary>
		/// オブジェクトのプロパティを取得
		/// </summary>
		/// <param name="target">取得したいプロパティ</param>
		/// <param name="obj">取得したいオブジェクト</param>
		/// <returns>プロパティ取得結果</returns>
		private object GetTargetObject(string target, object obj)
		{
			// Walks a dotted path whose first part names the root object and is skipped. Each
			// later part is a public property read from the previous value, so Root.A.B returns
			// obj.A.B, and a path of just Root returns obj itself.
			ArrayList objArrayList = new ArrayList();
			string[] targetList = target.Split(new char[]{'.'});
			objArrayList.Add( obj );

			for( int i=1; i<targetList.Length; i++ )
			{
				PropertyInfo info = objArrayList[i-1].GetType().GetProperty( targetList[i] );
				// A missing property or a null value along the path ends the walk with null. On
				// the source side that makes AToB return false, and CopyTo skips the row.
				if( info == null ) return null;

				object gettemp = info.GetValue( objArrayList[i-1], null );
				if( gettemp == null ) return null;

				objArrayList.Add( gettemp );
			}

			return objArrayList[objArrayList.Count-1];
		}

		/// <summary>
		/// コピーテーブルの内容を送り先のオブジェクトに格納する
		/// </summary>
		/// <param name="str">送り先のプロパティ文字列配列</param>
		/// <param name="obj">送り先のオブジェクト</param>
		/// <param name="Value">送り先のオブジェクトに格納する値</param>
		private bool SetValue(object obj, string[] str, object Value) 
		{
			ArrayList objArrayList = new ArrayList();
			objArrayList.Add( obj );

			PropertyInfo pi = null;
			// Uses the same path layout as GetTargetObject, with part 0 as the root and skipped.
			// Intermediate parts are read to reach the owner of the last part, and that property
			// receives Value, so Root.A.B sets obj.A.B.
			for( int i=1; i<str.Length; i++ )
			{
				pi = objArrayList[i-1].GetType().GetProperty( str[i] );
				// A missing property returns false. The only write happens on the last part, after
				// its property was found, so nothing is partly written.
				if( pi == null ) return false;
				if( (i+1) == str.Length  )
				{
					pi.SetValue( objArrayList[objArrayList.Count-1], Value, null );
				}
				else
				{
					object temp = pi.GetValue( objArrayList[i-1], null );
					// Intermediate objects are never created here, so the destination path must
					// already exist up to the owner of the last property.
					if( temp == null ) return false;
					objArrayList.Add( temp );
				}
			}

			// A path with only the root part writes nothing and still returns true.
			return true;
		}


		/// <summary>
		/// 入力側オブジェクトをコピーで出力側に格納する
		/// </summary>
		/// <param name="bTo">コピー方向　true: input -> output  false: input <- output</param>
		/// <param name="table">コピーテーブル</param>
		/// <param name="input">入力側オブジェクト</param>
		/// <param name="output">出力側オブジェクト</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			if( input == null ) throw new ArgumentNullException(@"input");
			if( output == null ) throw new ArgumentNullException(@"output");

			int iInput = 0;
			int iOutput = 0;
			// Each table row holds one path per side. When bTo is true, the input path is read
			// from column 1 and the output path from column 0; false swaps the columns, so one
			// table serves both directions.
			if( bTo )
			{
				iInput = 1;	// table[y, 1](x->x.xx)
			}
			else
			{
				iOutput = 1;	// table[y, 0](x<-x.xx)
			}

			// table.Length counts every cell, so halving it gives the row count of a two-column
			// table; a 5-by-2 table has Length 10 and 5 rows.
			for( int i=0; i<(table.Length/2); i++ )
			{
				object obj = GetTargetObject( table[i,iInput], input );
				object retObj = null;
				// A row is applied only when the first part of its output path equals the short
				// type name of the output object. Rows that name another root type are ignored for
				// this object.
				if( output.GetType().Name == table[i,iOutput].Split(new char[]{'.'})[0] ) 
				{
					retObj = GetTargetObject( table[i,iOutput], output );
					// The destination property is written only when AToB succeeds, so a missing or
					// null source leaves it untouched.
					if( AToB(obj, ref retObj) )
					{
						SetValue( output, table[i,iOutput].Split(new char[]{'.'}), retObj );
					}
				}
			}
		}


		/// <summary>
		/// プロパティ内容をコピー
		/// </summary>
		/// <param name="objA">入力側オブジェクト</param>
		/// <param name="objB">出力側オブジェクト</param>
		/// <returns>実行結果</returns>
		public bool AToB( object objA, ref object objB )
		{
			// A null source returns false with objB as passed, which makes the callers skip their
			// write.
			if( objA != null )
			{
				// For an array, each element is converted recursively, and a failed element adds
				// null so indexes stay aligned. ToArrayObject then rebuilds a typed array from the
				// results. The whole array fails only when no typed array can be built, for
				// example when every element failed.
				if( objA.GetType().IsArray )
				{
					ArrayList ar = new ArrayList();
					object[] o = SeparateObject( objA );
					foreach( object temp in o )
					{
						object ob = null;
						if( AToB(temp, ref ob) )
						{
							ar.Add(ob);
						}
						else
						{
							ar.Add( (object)null );
						}
					}

					objB = ToArrayObject(ar);
					if( objB == null ) return false;

					return true;
				}
				else
				{
					// objB is set to a fresh counterpart instance, and a null result fails the
					// copy.
					objB = InstanceObject( objA.GetType().FullName );
					if( objB == null )	return false;

					if( objA.GetType()==null || objB.GetType()==null ) return false;

					// Properties are copied only when both types share a short name, as
					// counterpart types of the two libraries do. When the names differ, the fresh
					// instance is still returned unfilled, together with true.
					if( objA.GetType().Name == objB.GetType().Name )
					{
						if( 7 < objA.GetType().FullName.Length )
						{
							// System types are carried over as the source object itself. For the
							// string "abc", InstanceObject returns "", both short names are String
							// and the full name starts with System., so objB becomes "abc".
							if( objA.GetType().FullName.Substring(0, 7) == @"System." )
							{
								objB = objA;
								return true;
							}
						}

						// Each public property of the source is looked up by name on the
						// destination, and source properties with no same-named counterpart are
						// skipped.
						PropertyInfo[] infoA = objA.GetType().GetProperties();
						foreach( PropertyInfo info in infoA )
						{
							PropertyInfo infoB = objB.GetType().GetProperty( info.Name );
							if( !(infoB==null) )
							{
								object obj = infoB.GetValue( objB, null );
								// Each property value is converted recursively and set only when
								// that conversion succeeds, so a null source property leaves the
								// destination's value as the new instance holds it.
								if( AToB(info.GetValue(objA, null), ref obj) )
								{
									infoB.SetValue( objB, obj, null );
								}
							}
						}
					}

					// Any non-array source that got a counterpart instance counts as success,
					// whether or not any property was copied.
					return true;
				}
			}
			// Only a null source reaches this point.
			return false;
		}
	}
}
