/*
 * Converts object graphs between the MessagePull4_9Library and SequencePullLibrary type families
 * by reflection, so a message built from one library's classes is rebuilt from the matching
 * classes of the other. CopyTo walks a two-column table of dotted property paths: GetTargetObject
 * reads each value from the input, AToB converts it, and SetValue writes it into the output. AToB
 * recurses through public properties and arrays. For each object it derives the counterpart type
 * name with ConvertFullName, which swaps the library segment and maps the namespace segment
 * through the key pairs, and then asks a library factory to create that type. Arrays are split by
 * SeparateObject, converted element by element and rebuilt into a typed array by ToArrayObject.
 * The only shared state is the key pair list, which is filled in the constructor and only read
 * afterwards.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.DirectoryNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	/// <summary>
	/// 値のコピーを行うクラスです．
	/// </summary>
	/// <remarks>値のコピーを行うクラスです．</remarks>
	/// <version>  Ver2.2           </version>
	/// <since>       Ver1.6        </since>
	internal class CopyValue
	{
		/// <summary>
		/// MessagePullLibraryの名前空間の接頭辞です．
		/// </summary>
		/// <remarks>MessagePullLibraryの名前空間の接頭辞です．</remarks>
		private const string MESSAGE_HEADER  = "MessagePull4_9Library";
		
		/// <summary>
		/// SequencePullLibraryの名前空間の接頭辞です．
		/// </summary>
		/// <remarks>SequencePullLibraryの名前空間の接頭辞です．</remarks>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>
		/// 名前空間のKeyの変換配列です
		/// </summary>
		/// <remarks>名前空間のKeyの変換配列です</remarks>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// コンストラクタです．
		/// </summary>
		/// <remarks>コンストラクタです．</remarks>
		public CopyValue()
		{
			// 名前空間のKeyの変換配列

			AddAppReqNameSpaceKey("UserLogout");
			// Each App registration adds two pairs, one for the request form and one for the
			// response form; Confirm, for example, links ReqConfirmNS with AppReqExtConfirmNS and
			// ResConfirmNS with AppResExtConfirmNS. The order of these calls is the order
			// ConvertFullName searches, so moving a call can change which pair wins when two share
			// a key.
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

			// The Dev registrations come after the App ones and give DevReqExt/DevResExt forms.
			// Authenticate, for example, links ReqAuthenticateNS with DevReqExtAuthenticateNS and
			// ResAuthenticateNS with DevResExtAuthenticateNS, which produces namespaces such as
			// DevReqExtDeleteObjectNS and DevResExtGetDataNS imported above.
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

			// Report names get a single pair and no response form: JobStatus links RptJobStatusNS
			// with DevRptExtJobStatusNS.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// This pair is added directly, without the Req/Res prefixes the helpers build, so
			// DeviceInfoNS and AppResExtGetDeviceInfoNS convert into each other as written. As the
			// last entry it is reached only when no earlier pair matches.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// オブジェクトの型の名称を返します
		/// </summary>
		/// <remarks>オブジェクトの型の名称を返します</remarks>
		/// <param name="s">オブジェクトの型のフルネーム</param>
		///<returns>オブジェクトの型の名称</returns>
		private string ConvertFullName(string s)
		{
			// The name is handled as dot-separated segments. For
			// DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ControlNS.Selection, index 2 is
			// the library name and index 4 is Common.
			string[] typeStr = s.Split('.');

			// Sequence->message / message->sequence
			if (typeStr.Length > 3)
			{
				// Only the third segment is compared, and it must equal one of the two headers
				// exactly. Names from anywhere else keep their library segment. System.String has
				// just two segments and comes back unchanged.
				if (typeStr[2] == MESSAGE_HEADER)
				{
					typeStr[2] = SEQUENCE_HEADER;
				}
				else if (typeStr[2] == SEQUENCE_HEADER)
				{
					typeStr[2] = MESSAGE_HEADER;
				}
			}

			// 名前空間のKey
			if (typeStr.Length > 5)
			{
				// Only the first matching pair is used, checked in both directions. A repeated
				// registration such as ChangeScreen changes nothing. GetAccountMap is registered
				// by both the App and the Dev helpers, so ReqGetAccountMapNS and
				// ResGetAccountMapNS always map to the AppReqExt and AppResExt forms. Example:
				// DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject becomes
				// DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtStartJobNS.PrintObject.
				foreach(KeyPair pair in m_NameSpaceKeyList)
				{
					// The key is compared only when there are more than five segments, so index 4
					// is never the last segment and the short type name is never rewritten. AToB
					// depends on this, because it compares short names. Common types have Common
					// at index 4, which matches no pair, so they change only their library
					// segment: ...MessagePull4_9Library.IF.Common.ControlNS.Selection becomes
					// ...SequencePullLibrary.IF.Common.ControlNS.Selection.
					if (pair.Key1 == typeStr[4])
					{
						typeStr[4] = pair.Key2;
						break;
					}
					else if (pair.Key2 == typeStr[4])
					{
						typeStr[4] = pair.Key1;
						break;
					}
				}
			}
			// The segments are rejoined with dots, so the result has the same segment count as the
			// input and differs only at index 2 and index 4.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < typeStr.Length; i++)
			{
				 if (i != 0 )
				 {
					sb.Append(".");
				 }
				 sb.Append(typeStr[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// 名前空間のKeyに登録を行います
		/// </summary>
		/// <remarks>名前空間のKeyに登録を行います</remarks>
		/// <param name="name">登録するオブジェクトリソースネームスペースのkey値</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// Example: AddAppReqNameSpaceKey("Reboot") appends ("ReqRebootNS",
			// "AppReqExtRebootNS") and then ("ResRebootNS", "AppResExtRebootNS").
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// 名前空間のKeyに登録を行います
		/// </summary>
		/// <remarks>名前空間のKeyに登録を行います</remarks>
		/// <param name="name">登録するオブジェクトリソースネームスペースのkey値</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// Same pattern with the Dev prefixes. StartJob gives ("ReqStartJobNS",
			// "DevReqExtStartJobNS") and ("ResStartJobNS", "DevResExtStartJobNS").
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// 名前空間のKeyに登録を行います
		/// </summary>
		/// <remarks>名前空間のKeyに登録を行います</remarks>
		/// <param name="name">登録するオブジェクトリソースネームスペースのkey値</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// Only one pair per name, with the Rpt and DevRptExt prefixes; Disconnect gives
			// ("RptDisconnectNS", "DevRptExtDisconnectNS").
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// Listを配列型に変換して返します
		/// </summary>
		/// <remarks>Listを配列型に変換して返します</remarks>
		/// <param name="ar">ArrayList</param>
		///<returns>object</returns>
		/// <exception cref="System.Exception">型が不正な場合</exception>
		private object ToArrayObject(ArrayList ar)
		{
			// A null list gives null, which AToB treats as a failed array conversion.
			if (ar == null)
			{
				return null;
			}

			// An empty list also falls through to null. An empty source array therefore counts as
			// a failure, and the caller's target keeps its previous value.
			if (0 < ar.Count)
			{
				object o = null;
				// The first non-null element decides the array type. Null slots, which AToB leaves
				// for elements it could not convert, stay null in the typed array; only a list of
				// nulls alone yields null.
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						o = ar[i];
						break;
					}
				}
				if (o != null)
				{
					// The switch keys on the element's runtime full name. Both libraries' types
					// are listed because the converted elements belong to whichever library is the
					// target of the current direction. An unlisted type leaves the switch and
					// returns null. Every element is cast to the chosen type, so an element of a
					// different type throws InvalidCastException.
					switch (o.GetType().FullName)
					{
						// String arrays reach this case because AToB passes System values through
						// as the same objects.
						case "System.String":
							string[] strs = new string[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								strs[i] = (string)ar[i];
							}
							return strs;
						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ControlNS.Selection":
							MessagePull4_9Library.IF.Common.ControlNS.Selection[] selections = new MessagePull4_9Library.IF.Common.ControlNS.Selection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								selections[i] = (MessagePull4_9Library.IF.Common.ControlNS.Selection)ar[i];
							}
							return selections;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.LinkButtonNS.LinkButton":
							MessagePull4_9Library.IF.Common.LinkButtonNS.LinkButton[] linkButtons= new MessagePull4_9Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								linkButtons[i] = (MessagePull4_9Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
							}
							return linkButtons;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.SelectionDataNS.Selection":
							MessagePull4_9Library.IF.Common.SelectionDataNS.Selection[] selection_data = new MessagePull4_9Library.IF.Common.SelectionDataNS.Selection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								selection_data[i] = (MessagePull4_9Library.IF.Common.SelectionDataNS.Selection)ar[i];
							}
							return selection_data;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ValueListListNS.ValueList":
							MessagePull4_9Library.IF.Common.ValueListListNS.ValueList[] valueLists = new MessagePull4_9Library.IF.Common.ValueListListNS.ValueList[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								valueLists[i] = (MessagePull4_9Library.IF.Common.ValueListListNS.ValueList)ar[i];
							}
							return valueLists;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] selections1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								selections1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
							}
							return selections1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtons1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								linkButtons1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
							}
							return linkButtons1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] selection_data1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								selection_data1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
							}
							return selection_data1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								statusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							}
							return statusErrorInfo;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] valueLists1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								valueLists1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
							}
							return valueLists1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] controls = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								controls[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
							}
							return controls;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ControlNS.Control":
							MessagePull4_9Library.IF.Common.ControlNS.Control[] controls1 = new MessagePull4_9Library.IF.Common.ControlNS.Control[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								controls1[i] = (MessagePull4_9Library.IF.Common.ControlNS.Control)ar[i];
							}
							return controls1;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.StatusInfoNS.StatusErrorInfo":
							MessagePull4_9Library.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfo1 = new MessagePull4_9Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								statusErrorInfo1[i] = (MessagePull4_9Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							}
							return statusErrorInfo1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] devices = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								devices[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							}
							return devices;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							MessagePull4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] devices1 = new MessagePull4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								devices1[i] = (MessagePull4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							}
							return devices1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] information = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								information[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							}
							return information;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							MessagePull4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] information1 = new MessagePull4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								information1[i] = (MessagePull4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							}
							return information1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								interpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							}
							return interpreterInfo;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfo1 = new MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								interpreterInfo1[i] = (MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							}
							return interpreterInfo1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								rawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							}
							return rawPortInfo;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfo1 = new MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								rawPortInfo1[i] = (MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							}
							return rawPortInfo1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								queue[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							}
							return queue;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Queue":
							MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Queue[] queue1 = new MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								queue1[i] = (MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							}
							return queue1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUri = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printerUri[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							}
							return printerUri;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
							MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUri1 = new MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printerUri1[i] = (MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							}
							return printerUri1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								operation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							}
							return operation;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Operation":
							MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Operation[] operation1 = new MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								operation1[i] = (MessagePull4_9Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							}
							return operation1;

						// PrintObject exists in the delete, start-job and get-data namespaces of
						// each library. Only the namespace segment, which ConvertFullName maps,
						// tells these cases apart.
						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtDeleteObjectNS.PrintObject":
							MessagePull4_9Library.IF.DevReqExtDeleteObjectNS.PrintObject[] deleteObject = new MessagePull4_9Library.IF.DevReqExtDeleteObjectNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								deleteObject[i] = (MessagePull4_9Library.IF.DevReqExtDeleteObjectNS.PrintObject)ar[i];
							}
							return deleteObject;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] deleteObject1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								deleteObject1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
							}
							return deleteObject1;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtStartJobNS.PrintObject":
							MessagePull4_9Library.IF.DevReqExtStartJobNS.PrintObject[] printObject = new MessagePull4_9Library.IF.DevReqExtStartJobNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printObject[i] = (MessagePull4_9Library.IF.DevReqExtStartJobNS.PrintObject)ar[i];
							}
							return printObject;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] printObject1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printObject1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
							}
							return printObject1;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.PrintObject":
							MessagePull4_9Library.IF.DevResExtGetDataNS.PrintObject[] printObject2 = new MessagePull4_9Library.IF.DevResExtGetDataNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printObject2[i] = (MessagePull4_9Library.IF.DevResExtGetDataNS.PrintObject)ar[i];
							}
							return printObject2;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] printObject3 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								printObject3[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
							}
							return printObject3;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.DirectoryNS.Directory":
							MessagePull4_9Library.IF.Common.DirectoryNS.Directory[] directorys = new MessagePull4_9Library.IF.Common.DirectoryNS.Directory[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								directorys[i] = (MessagePull4_9Library.IF.Common.DirectoryNS.Directory)ar[i];
							}
							return directorys;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] directorys1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								directorys1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
							}
							return directorys1;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.MessageButton":
							MessagePull4_9Library.IF.DevResExtGetDataNS.MessageButton[] buttons = new MessagePull4_9Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								buttons[i] = (MessagePull4_9Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
							}
							return buttons;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] buttons1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								buttons1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
							}
							return buttons1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[] dynamicSelections = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								dynamicSelections[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
							}
							return dynamicSelections;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ControlNS.DynamicSelection":
							MessagePull4_9Library.IF.Common.ControlNS.DynamicSelection[] dynamicSelections1 = new MessagePull4_9Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								dynamicSelections1[i] = (MessagePull4_9Library.IF.Common.ControlNS.DynamicSelection)ar[i];
							}
							return dynamicSelections1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl[] disuseds = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								disuseds[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
							}
							return disuseds;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DisusedControl":
							MessagePull4_9Library.IF.DevResExtGetDataNS.DisusedControl[] disuseds1 = new MessagePull4_9Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								disuseds1[i] = (MessagePull4_9Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
							}
							return disuseds1;

						case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl":
							DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[] musts = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								musts[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
							}
							return musts;

						case "DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.MustUsedControl":
							MessagePull4_9Library.IF.DevResExtGetDataNS.MustUsedControl[] musts1 = new MessagePull4_9Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								musts1[i] = (MessagePull4_9Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
							}
							return musts1;
					}
				}
			}
			// Reached for an empty list, a list of nulls, or an element type the switch does not
			// list.
			return null;
		}

		/// <summary>
		/// ターゲットオブジェクトを返します．
		/// </summary>
		/// <remarks>ターゲットオブジェクトを返します．</remarks>
		/// <param name="target">ターゲットとなる名称</param>
		/// <param name="obj">元となるオブジェクト</param>
		/// <returns>ターゲットオブジェクト</returns>
		private object GetTargetObject(string target, object obj)
		{
			// ar holds the chain of objects visited. ar[i - 1] is always the parent whose property
			// is named by segment i.
			ArrayList ar = new ArrayList();
			// The first segment names the root type and is never resolved, so the walk starts at
			// index 1. For "X.A.B" the result is obj.A.B. A one-segment path returns obj itself.
			string[] strs = target.Split('.');

			//まず，コピー元のオブジェクトを設定する
			ar.Add(obj);

			//オブジェクトから目的のtargetを検索する．
			for (int i = 1; i < strs.Length; i++)
			{
				// The property is looked up by exact name on the parent's runtime type, not a
				// declared type. A name the type lacks gives null, and the whole lookup returns
				// null.
				PropertyInfo piInfo = ar[i - 1].GetType().GetProperty(strs[i]);
				if (piInfo == null)
				{
					//見つから無かった場合
					return null;
				}

				//見つかった場合
				object value = piInfo.GetValue(ar[i - 1], null);
				// A null anywhere along the path stops the walk. CopyTo then passes null to AToB,
				// which reports failure, so nothing is written for that row.
				if (value == null)
				{
					return null;
				}
				ar.Add(value);
			}

			//ターゲットを返す
			return ar[ar.Count - 1];
		}

		/// <summary>
		/// オブジェクトのインスタンスを作成して返します
		/// </summary>
		/// <remarks>オブジェクトのインスタンスを作成して返します</remarks>
		/// <param name="typeName">型のフルネーム</param>
		/// <returns>作成したオブジェクト</returns>
		private object InstanceObject(string typeName)
		{
			// A string gets an empty placeholder. AToB then sees a System type and uses the source
			// string itself.
			if (typeName == "System.String")
			{
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				// NetworkCredential belongs to neither library, so it is created directly. AToB
				// discards it in the same way and keeps the source instance.
				return new System.Net.NetworkCredential();
			}
			else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_9Library") >= 0)
			{
				// The factory is chosen by the source name, but it receives the converted name. A
				// MessagePull4_9Library type is therefore asked for under its SequencePullLibrary
				// counterpart name.
				Instance objMessageLibInstance = new Instance();
				return objMessageLibInstance.Create(ConvertFullName(typeName));
			}
			else
			{
				// Every other name goes to the MessagePull4_9Library factory, including
				// SequencePullLibrary types and System types such as System.Int32. ConvertFullName
				// leaves a System name unchanged. If the factory returns null, AToB fails for that
				// value.
				MessagePull4_9Library.Instance objMessageLibInstance = new MessagePull4_9Library.Instance();
				return objMessageLibInstance.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// オブジェクトを列挙して返します．
		/// </summary>
		/// <remarks>オブジェクトを列挙して返します．</remarks>
		/// <param name="obj">列挙するオブジェクト</param>
		/// <returns>オブジェクト[]</returns>
		private object[] SeparateObject(object obj)
		{
			// A null source gives null, with no factory call.
			if (obj == null)
			{
				return null;
			}

			// The length check keeps Substring from throwing on short names. Arrays of System
			// element types, such as System.String[], are cast straight to object[], which array
			// covariance allows for reference element types.
			if (7 < obj.GetType().FullName.Length)
			{
				if (obj.GetType().FullName.Substring(0, 7) == "System.")
				{
					return (object[])obj;
				}
			}
			// Arrays of library types are split by the factory that matches their library. The
			// choice is made by searching the array type's full name, element type included.
			if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePull4_9Library")>= 0)
			{
				Instance objMessageLibInstance = new Instance();
				return objMessageLibInstance.Separate(obj);
			}
			else
			{
				MessagePull4_9Library.Instance objMessageLibInstance = new MessagePull4_9Library.Instance();
				return objMessageLibInstance.Separate(obj);
			}
		}

		/// <summary>
		/// ターゲットのオブジェクトに値を書き込みます
		/// </summary>
		/// <remarks>ターゲットのオブジェクトに値を書き込みます</remarks>
		/// <param name="obj">出力先のオブジェクト</param>
		/// <param name="str">出力先の名称[]</param>
		/// <param name="Value">値</param>
		/// <returns>true:成功, false:失敗</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// This walk follows the same chain as GetTargetObject, except that the last segment is
			// written rather than read.
			ArrayList ar = new ArrayList();

			//第1階層
			ar.Add(obj);
			// The first path segment is again the root type name and is skipped.
			PropertyInfo pInfo = null;
			for (int i = 1; i < str.Length; i++)
			{
				//中間階層を生成する
				pInfo = ar[i - 1].GetType().GetProperty(str[i]);
				// A segment that the current object's type lacks stops the walk with false before
				// anything is written.
				if (pInfo == null)
				{
					// ない場合
					return false;
				}
				// At the last segment the value is written into the parent object; ar[ar.Count -
				// 1] equals ar[i - 1] here because one entry was added for each earlier segment.
				// For "X.A.B": i = 1 reads obj.A, and i = 2 sets obj.A.B to Value.
				if (i + 1 == str.Length)
				{
					pInfo.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					//オブジェクトから目的のtargetを検索する．
					object value = pInfo.GetValue(ar[i - 1], null);
					// Intermediate objects are not created. A null one ends the call with false,
					// and nothing is written.
					if (value == null)
					{
						return false;
					}
					ar.Add(value);
				}
			}
			// A path with only the root segment runs no iteration, so it writes nothing and still
			// returns true.
			return true;
		}

		/// <summary>
		/// 参照先からコピー先に値のコピーを行います．入力先と出力先は解決済みのメッセージにすることができます．
		/// </summary>
		/// <remarks>参照先からコピー先に値のコピーを行います．入力先と出力先は解決済みのメッセージにすることができます．</remarks>
		/// <param name="bTo">コピーの方向</param>
		/// <param name="table">値をコピーするためのテーブル</param>
		/// <param name="input">入力オブジェクト</param>
		/// <param name="output">出力オブジェクト</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			// Both objects are checked before the table is read, so a null argument fails before
			// anything is copied.
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}

			if (output == null)
			{
				throw new ArgumentNullException("output");
			}

			// Each row holds a path into one message type in column 0 and a path into the
			// counterpart type in column 1. These indices pick the read column and the write
			// column.
			int tagIndex = 0;
			int targetIndex = 0;

			// When bTo is true the row is read from column 1 and written through column 0;
			// otherwise the reverse. Example: row {"A.X", "B.Y"} with bTo true reads input.Y and
			// writes output.X, provided the output's short type name is A.
			if (bTo)
			{
				tagIndex = 1;
			}
			else
			{
				targetIndex = 1;
			}

			//引数リソースを探す
			for (int i = 0; i < table.Length /2; i++)
			{
				//目的のターゲット
				object targetResource = GetTargetObject(table[i ,tagIndex], input);
				// This holds the output's current value at the path. AToB replaces it with a new
				// object whenever the conversion succeeds.
				object m_targetResource = null;

				// A row applies only when the first segment of its output path equals the output's
				// short type name, without namespace. One table can therefore hold rows for
				// several message types, and rows for other types are skipped. The input path's
				// first segment is not checked against the input type.
				if (output.GetType().Name == table[i, targetIndex].Split('.')[0])
				{
					m_targetResource = GetTargetObject(table[i, targetIndex], output);
					// If the source value is null or cannot be converted, AToB returns false and
					// the output field keeps its value.
					if (AToB(targetResource, ref m_targetResource))
					{
						// SetValue's result is not checked. A missing or null intermediate in the
						// output leaves that field unchanged, and the loop continues with the next
						// row.
						SetValue(output, table[i,targetIndex].Split('.'),m_targetResource);
					}
				}
			}
		}

		/// <summary>
		/// A型からB型にコピーを行います
		/// </summary>
		/// <remarks>A型からB型にコピーを行います</remarks>
		/// <param name="objA">入力A型</param>
		/// <param name="objB">出力B型</param>
		/// <returns>成否 true:成功, false:失敗</returns>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false and leaves objB as it was, so callers keep their
			// existing target value.
			if (objA != null)
			{
				// Arrays are converted element by element and rebuilt as a typed array. A single
				// object is recreated as its counterpart type, and its properties are copied
				// recursively.
				if (objA.GetType().IsArray) // 配列の場合
				{
					ArrayList arObj = new ArrayList();

					//配列をばらしオブジェクトにしてコピー
					object[] objs = SeparateObject(objA);
					// Each element starts from a null target, so no state carries over between
					// elements.
					foreach (object obj in objs)
					{
						//Bを初期化し，再帰でコピーする．
						object ObjB = null;
						if (AToB(obj, ref ObjB))
						{
							arObj.Add(ObjB);
						}
						else
						{
							// A failed element keeps its slot as null, so the result keeps the
							// source's length and positions: {a, null, c} becomes {a', null, c'}.
							arObj.Add(null);
						}
					}

					// If ToArrayObject returns null, objB has already been overwritten with null.
					// Control then falls to the final return false, so the caller does not store
					// the null.
					objB = ToArrayObject(arObj);
					if (objB != null)
					{
						return true;
					}
				}
				else // オブジェクトの場合
				{
					//メタ情報から
					//objBを再生成する．
					objB = InstanceObject(objA.GetType().FullName);
					// The factory gave no instance for the counterpart name. objB is left null,
					// and the value counts as not copied.
					if (objB == null)
					{
						return false;
					}
					if (objA.GetType() != null
						&& objB.GetType() != null)
					{
						// For System types with matching short names, the source object itself
						// becomes the result and the created instance is dropped. A string "abc"
						// therefore comes back as the same "abc", and a boxed number comes back as
						// the same value.
						if (objA.GetType().Name == objB.GetType().Name)
						{
							if (7 < objA.GetType().FullName.Length)
							{
								if (objA.GetType().FullName.Substring(0 ,7) == "System.")
								{
									objB = objA;
									return true;
								}
							}
						}
						// 値のコピー
						PropertyInfo[] PropInfoObjA = objA.GetType().GetProperties();
						// Only the source's public properties drive the copy. Target properties
						// that have no same-named source property keep whatever the factory gave
						// them.
						for(int iCounter = 0; iCounter < PropInfoObjA.Length; iCounter++)
						{
							PropertyInfo propInfo = PropInfoObjA[iCounter];
							// Counterpart types share their short name because ConvertFullName
							// never changes the last segment. If the factory returns a type with a
							// different name, no property is copied, but the fresh instance is
							// still returned as a success.
							if (objA.GetType().Name == objB.GetType().Name)
							{
								// Properties are matched by name only. A source property that the
								// target type lacks is skipped.
								PropertyInfo targetPropInfo = objB.GetType().GetProperty(propInfo.Name);
								if (targetPropInfo != null)
								{
									// The target's current property value is passed in, but a
									// successful conversion replaces it with a new object.
									object targetvalue = targetPropInfo.GetValue(objB, null);

									// The recursion converts nested objects and arrays in the same
									// way. A null source property, or one that fails to convert,
									// leaves the target property at its factory default.
									if(AToB(propInfo.GetValue(objA, null), ref targetvalue))
									{
										targetPropInfo.SetValue(objB, targetvalue, null);
									}
								}
							}
						}
					}
					else
					{
						return false;
					}
					// The result is true even when some properties could not be copied. Only a
					// failed creation of the object itself gives false.
					return true;
				}
			}
			// Reached for a null source and for an array whose rebuilt result is null.
			return false;
		}
	}
}
