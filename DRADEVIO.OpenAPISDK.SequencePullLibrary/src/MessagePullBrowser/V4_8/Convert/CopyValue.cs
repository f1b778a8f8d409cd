/*
 * Copies values between object graphs of the sequence library and the message library, in either
 * direction, following a table of dotted property paths. CopyTo walks each row's source path by
 * reflection, turns the value it finds into a counterpart object through AToB, and writes it along
 * the destination path with SetValue. AToB builds each counterpart by recursion. It picks the
 * counterpart's type by rewriting the source type's full name in ConvertFullName, which swaps the
 * library segment and maps short namespace names to their extended forms using the pair list
 * filled in the constructor. Arrays are split into elements, converted one by one and put back
 * together as a typed array by ToArrayObject. The pair list is built once per instance and only
 * read after that.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
	/// <summary>
	/// IF層データからメッセージ層データへの値コピーを行います。<br/>
	/// またメッセージ層データからIF層への値コピーを行います。
	/// </summary>
	class CopyValue
	{
		/// <summary>
		/// メッセージライブラリのヘッダです。
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePullBrowser4_8Library";
		/// <summary>
		/// シーケンスライブラリのヘッダです。
		/// </summary>
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>
		/// 特殊なネームスペースを格納している配列です。
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// コンストラクタです。<br/>
		/// 特殊なネームスペースをキーと値のペアで格納している配列を作成します。
		/// </summary>
		public CopyValue()
		{
			#region AppReq系名前空間


			// Each call adds two pairs that tie the short request and response names to their
			// AppReqExt and AppResExt forms. For example, "UserLogout" adds ReqUserLogoutNS with
			// AppReqExtUserLogoutNS and ResUserLogoutNS with AppResExtUserLogoutNS. Insertion
			// order matters, because ConvertFullName stops at the first pair that matches.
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
			#endregion

			#region DevReq系名前空間
			// Device-side names are paired with DevReqExt and DevResExt forms instead, so
			// ReqAuthenticateNS maps to DevReqExtAuthenticateNS and ResAuthenticateNS maps to
			// DevResExtAuthenticateNS.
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
                        // GetAccountMap is also registered in the AppReq group above, and
                        // ConvertFullName takes the first match. So ReqGetAccountMapNS and
                        // ResGetAccountMapNS convert to the AppReqExt and AppResExt forms, while
                        // DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS still convert back
                        // to the short names.
                        AddDevReqNameSpaceKey("GetAccountMap");
                        AddDevReqNameSpaceKey("CloseScreen");
                        AddDevReqNameSpaceKey("ConfirmStartJob");
						AddDevReqNameSpaceKey("NotifyCustomData");
			#endregion

			#region DevRpt系名前空間
			// Report names get a single pair each, such as RptDisconnectNS with
			// DevRptExtDisconnectNS, because no response form is added for them.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			#endregion

			// These two pairs do not follow the prefix pattern of the helper methods, so they are
			// added directly. ReqStartPrintJobNS, for instance, converts to AppReqExtStartJobNS,
			// and AppResExtGetDeviceInfoNS converts back to DeviceInfoNS.
			m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
	
		}

		/// <summary>
		/// シーケンスライブラリとメッセージライブラリのデータのフルパス名を入力した場合、<br/>
		/// 全体を文字列として扱い、ドットごとに分割して、<br/>
		/// それぞれ変換すべき箇所の、シーケンスライブラリとメッセージライブラリを入れ替え、<br/>
		/// また、名前変更のための変換を考慮した文字列を生成します。
		/// </summary>
		/// <param name="s">シーケンスライブラリ<->メッセージライブラリ変換を行いたいフルパス名を指定してください。</param>
		/// <returns>変換された文字列が返されます。</returns>
		private string ConvertFullName(string s)
		{
			string FullName = s;
			string[] str;
			char[] token = { '.' };

			// Split keeps empty entries, so the segment count is preserved and the rebuilt name
			// has exactly as many dots as the input. A name of three segments or fewer comes back
			// unchanged.
			str = FullName.Split(token);

			// Segment 2 holds the library name. It is swapped in both directions, so the same
			// method serves copies in either direction. For example,
			// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X" gets
			// "MessagePullBrowser4_8Library" at index 2.
			if (str.Length > 3)
			{
				//４項目があり、２項目がMessageｈならSequenceにする
				if (str[2].Equals(MESSAGE_HEADER))
				{
					str[2] = SEQUENCE_HEADER;
				}
                //２項目がSequenceならMessageにする
                else if (str[2].Equals(SEQUENCE_HEADER))
                {
                    str[2] = MESSAGE_HEADER;
                }
            }

			// Segment 4 is renamed only when at least one more segment follows it. For example,
			// "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X" becomes
			// "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtConfirmNS.X".
			if (str.Length > 5)
			{
				// Pairs are searched in insertion order and each pair is tested on both sides, so
				// one list serves both directions. A segment found in no pair is kept as it is.
				foreach (KeyPair pair in m_NameSpaceKeyList)
				{
					if (pair.Key1.Equals(str[4]))
					{
						str[4] = pair.Key2;
						break;
                    }
					if (pair.Key2.Equals(str[4]))
					{
						str[4] = pair.Key1;
						break;
                    }
				}
			}

			// Rejoins the segments with '.' in their original order, so only the swapped segments
			// 2 and 4 can differ from the input.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < str.Length; i++)
			{
				if (i != 0)
					sb.Append(".");
				sb.Append(str[i]);
			}
			
			return sb.ToString();
		}

		/// <summary>
		/// 使用している名前空間のエイリアスを追加するメソッドです。<br/>
		/// AppReqとAppRes用のエイリアスを追加します。
		/// </summary>
		/// <param name="name">エイリアスを追加する名前空間の名前を指定してください。</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// Both pairs are appended even when the same name was already added, and the earlier
			// entry keeps priority in ConvertFullName.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// 使用している名前空間のエイリアスを追加するメソッドです。<br/>
		/// DevReqとDevRes用のエイリアスを追加します。
		/// </summary>
		/// <param name="name">エイリアスを追加する名前空間の名前を指定してください。</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// The short names are built exactly as in AddAppReqNameSpaceKey, so a name passed to
			// both helpers produces short keys that appear twice in the list.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// 使用している名前空間のエイリアスを追加するメソッドです。<br/>
		/// DevRpt用のエイリアスを追加します。
		/// </summary>
		/// <param name="name">エイリアスを追加する名前空間の名前を指定してください。</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// Only an Rpt pair is added, because reports have no response counterpart here.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}


		/// <summary>
		/// ArrayListをオブジェクト化するメソッドです。
		/// </summary>
		/// <param name="ar">オブジェクト化するArrayListを指定してください。</param>
		/// <returns>オブジェクトを返します。</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// A null list, an empty list, a list holding only nulls and an element type with no
			// case below all give null. AToB treats that null as a failed conversion.
			if (ar == null)
			{
				return null;
			}
			if (0 < ar.Count)
			{
				// The first non-null element decides the element type of the whole array. Nulls
				// before or after it stay null at the same index in the result.
				Object tempObj = null;
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						tempObj = ar[i];
						break;
					}
				}
				if (tempObj == null)
				{
					return null;
				}
				#region Arrayの項目を取得する
				// Matching uses the exact runtime full name, so a subclass of a listed type falls
				// through to the null return. Every other non-null element must be castable to the
				// chosen type, or the cast throws InvalidCastException.
				switch (tempObj.GetType().FullName)
				{
					case "System.String":
						// Each array has ar.Count slots, so positions match the source list one to
						// one, including null slots.
						string[] arString = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							arString[i] = (string)ar[i];
						}
						return arString;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] controlSelections = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							controlSelections[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return controlSelections;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtons = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							linkButtons[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return linkButtons;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] dataSelections = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							dataSelections[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return dataSelections;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfos = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							statusErrorInfos[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return statusErrorInfos;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] valueLists = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							valueLists[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return valueLists;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] controls = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							controls[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return controls;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo[] messageStatusErrorInfos = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageStatusErrorInfos[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return messageStatusErrorInfos;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevices = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							authenticationDevices[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return authenticationDevices;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] messageAuthenticationDevices = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageAuthenticationDevices[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return messageAuthenticationDevices;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] serverInformations = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							serverInformations[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return serverInformations;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] messageServerInformations = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageServerInformations[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return messageServerInformations;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfos = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							interpreterInfos[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return interpreterInfos;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] messageInterpreterInfos = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageInterpreterInfos[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return messageInterpreterInfos;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfos = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							rawPortInfos[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rawPortInfos;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] messageRawPortInfos = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageRawPortInfos[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return messageRawPortInfos;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queues = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							queues[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return queues;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Queue[] messageQueues = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageQueues[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return messageQueues;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUris = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							printerUris[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return printerUris;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] messagePrinterUris = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messagePrinterUris[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return messagePrinterUris;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operations = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							operations[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return operations;

					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Operation[] messageOperations = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageOperations[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return messageOperations;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] deletePrintObjects = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							deletePrintObjects[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
						}
						return deletePrintObjects;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] startJobPrintObjects = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							startJobPrintObjects[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
						}
						return startJobPrintObjects;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] getDataPrintObjects = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							getDataPrintObjects[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
						}
						return getDataPrintObjects;

					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] directories = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							directories[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
						}
						return directories;

					// MessageButton lives in DevResExtGetDataNS on the message side and in
					// ResGetDataNS on the sequence side. ConvertFullName maps these two namespaces
					// onto each other through the GetData pair.
					case "DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton[] messageLibraryButtons = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageLibraryButtons[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return messageLibraryButtons;
					case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] messageButtons = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageButtons[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return messageButtons;
				}
				#endregion
			}
			// Reached for an empty list or for an element type that has no case above.
			return null;
		}

		/// <summary>
		/// ターゲットのフルパスを入力して、実体情報を返します。<br/>
		/// ドットで区切られた文字列ごとにループを行い、それをもとに、<br/>
		/// リフレクションによるやり取りを行っています。
		/// </summary>
		/// <param name="target">実体情報を取得したいターゲットのフルパスを入力してください。</param>
		/// <param name="obj">取得したいターゲットが含まれるオブジェクトを入力してください。</param>
		/// <returns>実体情報が返されます。</returns>
		private object GetTargetObject(string target, object obj)
		{
			ArrayList list = new ArrayList();
			string[] tar_str;
			char[] token = { '.' };

			// Segment 0 names the root object and is not checked here. Each later segment is read
			// as a public property of the value before it, so "EntryNS.UserInfo.Name" returns
			// obj.UserInfo.Name.
			tar_str = target.Split(token);
			// The list holds the chain of values read so far. A one-segment path skips the loop
			// and returns obj itself.
			list.Add(obj);

			for (int i = 1; i < tar_str.Length; i++)
			{
                // GetProperty looks the name up on the runtime type of the current value, not on a
                // declared type.
                PropertyInfo pi = list[i - 1].GetType().GetProperty(tar_str[i]);
				if (pi == null)
				{
					// A missing property ends the walk with null, which CopyTo takes as nothing to
					// copy for that row.
					return null;
				}
				object temp = pi.GetValue(list[i - 1], null);
				// A null value partway along the path also gives null, so the deeper properties
				// are never touched.
				if (temp == null)
				{
					return null;
				}
				list.Add(temp);
			}
			return list[list.Count - 1];
		}

		/// <summary>
		/// 名前空間が記載された文字列を指定することで、<br/>
		/// 文字列が示す型のオブジェクトを作成する。
		/// </summary>
		/// <param name="typeName">作成したいオブジェクトの型</param>
		/// <returns>作成されたオブジェクト</returns>
		private Object InstanceObject(string typeName)
		{
            // Strings and NetworkCredential objects are created directly and skip the name
            // conversion and the Instance factories.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
			#region ライブラリのバージョンによって処理を分岐して変更する
			// The factory is chosen by which library the source type belongs to. Either way it is
			// given the name rewritten by ConvertFullName, which points into the other library.
			if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library"))
			{
				Instance inst = new Instance();
				return inst.Create(ConvertFullName(typeName));
			}
			else
			{
				// Names that do not contain the message library prefix go to this factory,
				// including any System type other than the two handled above.
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.Instance inst = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.Instance();
				return inst.Create(ConvertFullName(typeName));
			}
			#endregion
		}

		/// <summary>
		/// SequencePullLibrary、MessagePullBrowserライブラリから、<br/>
		/// 使用しているオブジェクトを分解して返します。
		/// </summary>
		/// <param name="obj">分解したいオブジェクト</param>
		/// <returns>Instanceパターンで作成されたオブジェクトの配列</returns>
		private Object[] SeparateObject(Object obj)
		{
            // Null in gives null out.
            if (obj == null)
            {
                return null;
            }
            // The length check keeps Substring from throwing on type names shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Arrays of System types, such as string[], are returned as object[] directly.
                    // For reference-type elements this relies on array covariance, so the elements
                    // are not copied.
                    return (object[])obj;
                }
            }
			#region ライブラリで分岐させる。
			// An array from either library is split by the Instance class that belongs to its own
			// library, chosen by whether its type name contains the message library prefix.
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library"))
			{
				Instance inst = new Instance();
				return inst.Separate(obj);
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.Instance inst = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.Instance();
				return inst.Separate(obj);
			}
			#endregion
		}

		/// <summary>
		/// 名前空間の記載された文字列を指定することで、<br/>
		/// 指定したオブジェクトの型に、値をセットするメソッド
		/// </summary>
		/// <param name="obj">値をセットする対象のオブジェクト</param>
		/// <param name="str">対象の型</param>
		/// <param name="Value">セットする値</param>
		/// <returns>値をセットできた場合はtrue、対象のプロパティが見つからない場合はfalse</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			ArrayList listObj = new ArrayList();
			listObj.Add(obj);
			PropertyInfo info = null;
			// Walks the path from segment 1 as GetTargetObject does, but writes Value at the last
			// segment instead of reading it. With a one-segment path the loop never runs and true
			// is returned without any write.
			for (int i = 1; i < str.Length; i++)
			{
				info = listObj[i - 1].GetType().GetProperty(str[i]);
				if (info == null)
				{
					return false;
				}
				if (i + 1 == str.Length)
				{
					// The last list entry is the parent of the final property, because one value
					// is added for each earlier segment.
					info.SetValue(listObj[listObj.Count - 1], Value, null);
				}
				else
				{
					// Intermediate objects are only read, never created, so a null step stops the
					// walk before anything is written.
					object temp = info.GetValue(listObj[i - 1], null);
					if (temp == null)
					{
						return false;
					}
					listObj.Add(temp);
				}
			}
			// False is returned when a property name is missing or an intermediate value is null.
			return true;
		}

		/// <summary>
		/// コピーを始めるトップオブジェクト（表でいう、一番左側のオブジェクト）	<br/>
		/// オブジェクトの深さは、PullBrowserサービスからターゲットへの位置<br/>
		/// 情報とする。<br/><br/>
		/// ex. EntryNS.UserInfo.XXXXXXXXXX<br/>
		/// ⇒　UserInfoがオブジェクトの深さ<br/><br/>
		/// 表に関しては、Excelデータを参照。<br/>
		/// table[[[0:2]],[IF配列長],[IF配列長]]<br/>
		/// string型配列。メッセージとIFをコピーする構造の記憶定義用<br/><br/>
		/// </summary>
		/// <param name="bTo">コピーの方向を指定してください。</param>
		/// <param name="table">コピー元とコピー先のパスを格納した表を指定してください。</param>
		/// <param name="input">コピー元のオブジェクトを指定してください。</param>
		/// <param name="output">コピー先のオブジェクトを指定してください。</param>
		public void CopyTo(bool bTo, string[,] table, Object input, Object output)
		{
			if (input == null)
			{
				//引数が不正な場合は、ArgumentNullExceptionを投げる
				throw new ArgumentNullException("input");
			}
			if (output == null)
			{
				//引数が不正な場合は、ArgumentNullExceptionを投げる
				throw new ArgumentNullException("output");
			}

			// bTo picks the columns. When true, source paths come from column 1 and destination
			// paths from column 0; when false, the reverse. With bTo true and a row {"P.Q.R",
			// "S.T"}, the value at input.T is converted and stored into output.Q.R.
			int iTo = 0;
			int iFrom = 0;
			if (bTo == true)
			{
				iTo = 1;
			}
			else
			{
				iFrom = 1;
			}

			// table.Length counts every cell of the n-by-2 table, so half of it is the row count
			// n.
			for (int i = 0; i < table.Length / 2; i++)
			{

				// A row whose source path is missing, or holds null, is skipped.
				object obj = GetTargetObject(table[i, iTo], input);
				if (obj != null)
				{
					object inObj = obj;
					object outObj = null;
					// Only the destination path's first segment is compared, against the short
					// type name of output. Rows written for another root type therefore have no
					// effect, and the source path's first segment is never compared.
					if (output.GetType().Name == table[i, iFrom].Split('.')[0])
					{
						// The current destination value is fetched, but AToB replaces it with a
						// newly built object whenever the source is non-null.
						outObj = GetTargetObject(table[i, iFrom], output);
						if (AToB(inObj, ref outObj))
						{
							// Only a successful conversion is written back. A failed one leaves
							// the destination property as it was.
							SetValue(output, table[i, iFrom].Split('.'), outObj);
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Builds in objB a counterpart of objA from the other library and returns whether objB
		/// should be used. A null objA returns false and leaves objB unchanged. Arrays are
		/// converted element by element. Other objects are created fresh through InstanceObject and
		/// filled one property at a time through recursive calls, so the whole graph reachable from
		/// objA is walked.
		/// </summary>
		public bool AToB(object objA ,ref object objB )
		{                              
			if (objA != null )
			{
				if (objA.GetType().IsArray)
				{
					//objAの型がArrty型だったら，
					ArrayList aryLs = new ArrayList();
					// Each element is converted on its own. A failed element is stored as null at
					// the same index, so positions line up with the source array.
					foreach (object obj in SeparateObject(objA))
					{
						
						//objAに含まれるobjをtempAに分解
						object tempAobj = obj;
						//tempAobjに対応したObjectを作成して、tempBobjに格納
				        object tempBobj =null;

						if (AToB(tempAobj, ref tempBobj ))
						{
							aryLs.Add(tempBobj);
						}
						else
						{
							aryLs.Add(null);
						}
					}
					// For example, three sequence-side StatusErrorInfo elements whose second one
					// fails become a message-side StatusErrorInfo[3] with null at index 1. An
					// empty source array gives null here and therefore false, so the destination
					// keeps its old value.
					objB = ToArrayObject(aryLs);
					if (objB == null)
					{
						return false;		
					}
				}
				else 
				{
					// The new object's type is named by ConvertFullName applied to objA's full
					// name. A null result means no counterpart could be made.
					objB = InstanceObject(objA.GetType().FullName);
					if (objB == null)
					{
						return false;
				    } 
					
					if (objA.GetType() != null && objB.GetType() != null)
					{
						// Properties are copied only when the short type names match, as with
						// ResGetDataNS.MessageButton and DevResExtGetDataNS.MessageButton. When
						// they differ, the fresh object is returned unfilled and still counts as
						// success.
						if (objA.GetType().Name == objB.GetType().Name)
						{
                            // System types such as strings are not rebuilt. objB is set to the
                            // same instance as objA, so both graphs share it.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB=objA;
                                    return true;
                                }
                            }
                            // Each public property of objA is matched by name on objB. A property
                            // with no namesake on objB is skipped.
                            foreach (PropertyInfo pinfoInObj in objA.GetType().GetProperties())
                            {
                                PropertyInfo pinfoOutObj = objB.GetType().GetProperty(pinfoInObj.Name);
                                if (pinfoOutObj != null)
                                {
                                    // The value currently on the fresh objB is passed in, but AToB
                                    // overwrites it whenever the source property is non-null.
                                    object outObj = pinfoOutObj.GetValue(objB, null);

                                    if (AToB(pinfoInObj.GetValue(objA, null), ref outObj))
                                    {
                                        // Only successful conversions are written, so a null
                                        // source property leaves objB's initial value in place.
                                        pinfoOutObj.SetValue(objB, outObj, null);
                                    }
                                }
                            }
						}
					}
				}
				// Reached for any non-null objA whose counterpart was built, whether or not any
				// properties were copied.
				return true;
			}
			else
			{
				// Tells the caller not to store anything for a null source.
				return false;
			}
		}
	}
}
