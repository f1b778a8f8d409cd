/*
 * Converts objects between two type families whose full names differ in the library segment
 * (SequencePullLibrary or MessagePullBrowser1_0Library) and in the namespace segment after it. It
 * walks dotted property paths with reflection. CopyTo reads each path in a two-column table from
 * the input, converts the value with AToB and writes the result to the matching path on the
 * output. AToB recurses through arrays and properties. It creates each counterpart object from a
 * type name that ConvertFullName has rewritten, swapping the library segment and mapping the
 * namespace segment through the key pair table that the constructor builds. Arrays are split by a
 * Separate call and rebuilt into typed arrays by ToArrayObject, which knows only a fixed set of
 * element types. Each instance builds its own table, and the order of registration decides which
 * pair wins when a namespace name appears in more than one pair.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Net ;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
	/// <summary>
	/// CopyValueをコピーするクラス
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// Both headers are compared with index 2 of a full type name split on dots, such as the
		/// third segment of "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control".
		/// InstanceObject and SeparateObject do not use these constants; they search for the longer
		/// literal library name instead.
		/// </summary>
		private const string MESSAGE_HEADER = "MessagePullBrowser1_0Library";
		private const string SEQUENCE_HEADER = "SequencePullLibrary";

		/// <summary>
		/// Ordered KeyPair entries. Key1 is the Req, Res or Rpt form of a namespace name and Key2
		/// is the Ext form. Lookups scan from the start and stop at the first hit, so the order of
		/// registration in the constructor decides the result when a name occurs in several pairs.
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// 名前空間の対応表を作成
		/// </summary>
		public CopyValue()
		{
			// AppReq
			AddAppReqNameSpaceKey("UserLogout");
			AddAppReqNameSpaceKey("Confirm"); // ConvertByMessagePull1_0のCreateパス参照。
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
			// GetAccountMap is registered again below as a DevReq name, and both registrations
			// produce the key ReqGetAccountMapNS. This AppReq pair comes first, so converting
			// ReqGetAccountMapNS toward the Ext form always yields AppReqExtGetAccountMapNS. The
			// DevReq pair is reached only when starting from DevReqExtGetAccountMapNS or
			// DevResExtGetAccountMapNS.
			AddAppReqNameSpaceKey("GetAccountMap");
			// ChangeScreen was already registered above, so these pairs are identical to earlier
			// entries. Because the lookup stops at the first match, these later entries are never
			// reached.
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");

			// DevReq
			AddDevReqNameSpaceKey("Authenticate");
			AddDevReqNameSpaceKey("GetControlData");            // 1.6で追加しているが、1.0に対応するConfirm対応のものなので1.0に対応付けした。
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
			// These keys repeat the AppReq GetAccountMap keys, which are matched first for
			// ReqGetAccountMapNS and ResGetAccountMapNS.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");

			// DevRpt
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// ファイル送信系No2.
			//
			// ファイル送信系は、SequencePullLibraryの中には設定がないためここで設定する。
			m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
			// Only one pair is registered for this name, with no Res counterpart, so DeviceInfoNS
			// and AppResExtGetDeviceInfoNS convert into each other and nothing else.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

			return;
		}

		/// <summary>
		/// ConvertFullName swaps the third dotted segment between the two library headers in both
		/// directions. It then swaps the fifth segment through the key pair table. For example
		/// "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevReqExtGetDataNS.PrintObject"
		/// becomes "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.PrintObject".
		/// </summary>
		private string ConvertFullName(string s)
		{
			// A name with fewer than four segments, such as "System.String", passes through both
			// checks and comes back unchanged.
			string[] arry = s.Split('.');

			// Index 2 is swapped only when it equals one of the two headers exactly. Any other
			// third segment is kept, and the namespace mapping below still runs.
			if (arry.Length > 3)
			{
				if (arry[2].Equals(MESSAGE_HEADER))
				{
					arry[2] = SEQUENCE_HEADER;
				}
				else if (arry[2].Equals(SEQUENCE_HEADER))
				{
					arry[2] = MESSAGE_HEADER;
				}
			}

			// The namespace segment is only mapped when there are at least six segments, so a
			// class directly under segment five is left as is.
			if (arry.Length > 5)
			{
				// The first pair matching on either side wins. Because each name gets one Req and
				// one Res pair, the direction is decided by which key matched, so the same table
				// serves both conversions.
				foreach (KeyPair k in m_NameSpaceKeyList)
				{
					// Key2で比較する処理を追加
					if (k.Key1.Equals(arry[4]))
					{
						// Key1 matched, so the name moves to the Ext form. For example,
						// ReqGetDataNS becomes DevReqExtGetDataNS, because GetData is registered
						// only as a DevReq name.
						arry[4] = k.Key2;
						break;
					}
					else if (k.Key2.Equals(arry[4]))
					{
						// Key2 matched, so the mapping runs in reverse. For example,
						// AppResExtRebootNS becomes ResRebootNS. A segment that matches no pair is
						// left as it is.
						arry[4] = k.Key1;
						break;
					}
				}
			}

			// The segments are joined again with single dots in their original order, so only
			// indexes 2 and 4 can differ from the input.
			System.Text.StringBuilder name = new System.Text.StringBuilder();

			for (Int32 j = 0; j < arry.Length; j++)
			{
				if (j != 0) name.Append(".");
				name.Append(arry[j]);
			}

			return (name.ToString());
		}

		/// <summary>
		/// Every helper puts the plain Req, Res or Rpt form in Key1 and the Ext form in Key2.
		/// ConvertFullName relies on that layout to tell which direction a match goes.
		/// </summary>
		private void AddAppReqNameSpaceKey(string name)
		{
			// Each AppReq name registers both the request and the response namespace pair. For
			// example "Reboot" gives ReqRebootNS and AppReqExtRebootNS, plus ResRebootNS and
			// AppResExtRebootNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// This follows the same pattern with the DevReqExt and DevResExt prefixes. For example,
		/// "GetData" gives ReqGetDataNS with DevReqExtGetDataNS, and ResGetDataNS with
		/// DevResExtGetDataNS.
		/// </summary>
		private void AddDevReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// Only the Rpt form is registered, with no Res counterpart. For example, "JobStatus" gives
		/// RptJobStatusNS with DevRptExtJobStatusNS.
		/// </summary>
		private void AddDevRptNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// ArrayListからarrayを生成する
		/// </summary>
		/// <param name="ar">オブジェクトのArrayList</param>
		/// <returns>生成した配列</returns>
		private object ToArrayObject(ArrayList ar)
		{
			if (ar == null)
			{
				return null;
			}
			// A list with no elements skips to the final return null. AToB treats that null as a
			// failed conversion, so an empty source array is never written to the output.
			if (0 < ar.Count)
			{
				object obj = null;
				// Only the first non-null element decides the array type. For example, [null, "a",
				// "b"] selects System.String and gives a three-slot string[] whose slot 0 is null.
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}

				// Every element is null, so there is no type to choose and the result is null even
				// though the list has entries.
				if (obj == null)
				{
					return null;
				}

				// The switch matches on the full type name string. Renaming a namespace or class
				// silently drops arrays of that type.
				switch (obj.GetType().FullName)
				{
				case "System.String":
					// Null slots stay null in the typed array. A non-null element of a different
					// type than the first throws InvalidCastException.
					string[] vStr = new string[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						vStr[i] = (string)ar[i];
					}
					return vStr;
				// Each case below repeats the String pattern for one fixed element type. A type
				// that is not listed falls out of the switch to the final return null.
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] rSelection = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rSelection[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[i];
					}
					return rSelection;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] rLinkButton = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rLinkButton[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
					}
					return rLinkButton;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] rSelection2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rSelection2[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
					}
					return rSelection2;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] rStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return rStatusErrorInfo;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] rValueList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rValueList[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
					}
					return rValueList;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] rControl = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rControl[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[i];
					}
					return rControl;
				// Some types are listed for both libraries. Types listed only for
				// SequencePullLibrary, such as ControlNS.Selection, are rebuilt only when the
				// converted elements belong to that library. An array of them converted toward
				// MessagePullBrowser1_0Library ends in null, and AToB reports failure.
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo[] mStatusErrorInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return mStatusErrorInfo;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] rAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return rAuthenticationDevice;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] mAuthenticationDevice = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return mAuthenticationDevice;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] rAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return rAuthenticationServerInformation;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] mAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return mAuthenticationServerInformation;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] rInterpreterInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return rInterpreterInfo;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] mInterpreterInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return mInterpreterInfo;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rRawPortInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return rRawPortInfo;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] mRawPortInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mRawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return mRawPortInfo;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] rQueue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rQueue[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return rQueue;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] mQueue = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mQueue[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return mQueue;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] rPrinterUri = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return rPrinterUri;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] mPrinterUri = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mPrinterUri[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return mPrinterUri;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] rOperation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rOperation[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return rOperation;
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] mOperation = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mOperation[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return mOperation;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] rReqDeleteObjectPrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rReqDeleteObjectPrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[i];
					}
					return rReqDeleteObjectPrintObject;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] rPrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rPrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[i];
					}
					return rPrintObject;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] sPrintObject = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						sPrintObject[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[i];
					}
					return sPrintObject;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] rDirectory = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rDirectory[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[i];
					}
					return rDirectory;
				// MessageButton sits under a different namespace on each side, DevResExtGetDataNS
				// and ResGetDataNS, which is the namespace segment that ConvertFullName maps
				// between.
				case "DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton":
					DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[] mMessageButton1 = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						mMessageButton1[i] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
					}
					return mMessageButton1;
				case "DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton":
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] rMessageButton1 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
					for (int i = 0; i < ar.Count; i++)
					{
						rMessageButton1[i] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[i];
					}
					return rMessageButton1;
				}
			}
			return null;
		}

		/// <summary>
		/// 取得したいオブジェクトを探す
		/// </summary>
		/// <param name="target">取得対象名</param>
		/// <param name="obj">目的のオブジェクト格納先</param>
		/// <returns>取得オブジェクト</returns>
		private object GetTargetObject(string target, object obj)
		{
			ArrayList ar = new ArrayList();
			// The first path segment names the root type and is skipped, so lookup starts at index
			// 1. For "DeviceCommunicationSetting.SendSetting" this returns obj.SendSetting, and a
			// path with one segment returns obj itself.
			string[] str = target.Split('.');
			ar.Add(obj);

			// ar keeps every object reached along the path, so ar[i-1] is always the object whose
			// property str[i] is read.
			for(int i = 1;i<str.Length; i++)
			{
				// GetProperty finds public properties by exact, case-sensitive name, so a path
				// segment must match the property name letter for letter.
				PropertyInfo pi = ar[i-1].GetType().GetProperty(str[i]);
				if(pi == null)
				{
					// プロパティ名が間違っている
					return null;
				}
				object o = pi.GetValue(ar[i-1],null);
				if(o==null)
				{
					// target内のプロパティが無いため取得失敗
					return null;
				}

				ar.Add(o);
			}
			return ar[ar.Count-1];
		}

		/// <summary>
		/// Instanceクラスを使って、同名のオブジェクトを生成する
		/// </summary>
		/// <param name="typeName">フルクラス名</param>
		/// <returns>同名オブジェクト</returns>
		private object InstanceObject(string typeName)
		{
			// An empty string gives AToB a non-null object whose short name matches System.String.
			// AToB then replaces it with the source string itself.
			if(typeName=="System.String")
			{
				return "";
			}
			else if(typeName == "System.Net.NetworkCredential")
			{
				// NetworkCredential is the other System type created directly. A credential
				// property therefore passes the same short name check, and AToB then shares the
				// source object.
				return new NetworkCredential();
			}
			else if(typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library") >= 0)
			{
				Instance ins = new Instance();
				return ins.Create(ConvertFullName(typeName));
			}

			DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.Instance mIns = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.Instance();
			return mIns.Create(ConvertFullName(typeName));
		}

		/// <summary>
		/// Separateクラスを使って、インスタンスのアレイを生成する
		/// </summary>
		/// <param name="obj">目的のオブジェクト</param>
		/// <returns>生成したアレイ</returns>
		private object[] SeparateObject(object obj)
		{
			if (obj == null)
			{
				return null;
			}
	
			// The length check keeps Substring from throwing on type names shorter than seven
			// characters.
			if (7 < obj.GetType().FullName.Length)
			{
				// Arrays such as string[] are cast straight to object[] through array covariance.
				// That cast works for arrays of reference types, but for arrays of value types
				// such as int[] it throws InvalidCastException.
				if (obj.GetType().FullName.Substring(0, 7) == "System.")
				{
					return (object[])obj;
				}
			}

			// The same library name test as in InstanceObject chooses between the unqualified
			// Instance and the MessagePullBrowser1_0Library one. Their Separate result must be
			// castable to object[].
			if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library") >= 0)
			{
				Instance ins = new Instance();
				return (object[])ins.Separate(obj);
			}

			DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.Instance mIns = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.Instance();
			return (object[])mIns.Separate(obj);
		}

		/// <summary>
		/// 引数のオブジェクトの目的プロパティに値をセットする
		/// </summary>
		/// <param name="obj">目的のオブジェクト</param>
		/// <param name="str">プロパティのリンク文字列配列</param>
		/// <param name="Value">プロパティにセットしたい値</param>
		/// <returns>true : 成功/false : 失敗</returns>
		private bool SetValue(object obj , string [] str , object Value)
		{
			// The path is walked as in GetTargetObject, skipping the root segment, but the last
			// property is assigned instead of read. For "DeviceCommunicationSetting.SendSetting"
			// this sets obj.SendSetting to Value. A path with one segment makes no assignment and
			// still returns true.
			ArrayList ar = new ArrayList();
			ar.Add(obj);
			PropertyInfo pi = null;

			// プロパティ下層へのリンク
			for(int i=1 ; i < str.Length ; i++)
			{
				pi = ar[i-1].GetType().GetProperty(str[i]); // サブレベルプロパティの取得
				if(pi == null)
				{
					// target内のプロパティが無いため取得失敗
					return false;
				}
				// プロパティに値をセット
				if(i+1==str.Length)
				{
					// The property is set through reflection, so a property without a public
					// setter, or a Value of the wrong type, throws here instead of returning
					// false.
					pi.SetValue(ar[ar.Count-1], Value, null);
				}
				else
				{
					object o = pi.GetValue(ar[i-1],null);
					if(o==null)
					{
						// target内のプロパティが無いため取得失敗
						return false;
					}
					ar.Add(o);
				}
			}
			return true;
		}


		/// <summary>
		/// クラスの値間コピー
		/// </summary>
		/// <param name="bTo">trueAtoファイルB、falseファイルBtoA</param>
		/// <param name="table">コピー対象設定テーブル</param>
		/// <param name="input">入力オブジェクト</param>
		/// <param name="output">出力オブジェクト</param>
		public void CopyTo(bool bTo , string[ , ] table , object input , object output)
		{
			if (input == null )
			{
				throw new System.ArgumentNullException("input");
			}

			if (output == null )
			{
				throw new System.ArgumentNullException("output");
			}

			// With bTo true, each row's second column is read from input and its first column is
			// written to output. With bTo false the roles swap. For example, with bTo true the row
			// {"A.X","B.Y"} reads input.Y and writes output.X, provided output's short type name
			// is "A".
			int nIndexIn=0;
			int nIndexOut=0;
		
			// bool A trueAtoB / false BtoA
			if (bTo) 
			{
				nIndexIn=1;
			}
			else 
			{
				nIndexOut=1;
			}

			// table.Length counts every cell of the two-dimensional array, so halving it gives the
			// row count only when each row has exactly two columns. A three-row table has Length
			// 6, so i runs from 0 to 2.
			for( int i=0 ;i < table.Length/2 ; i++ )
			{
				// A missing property or a null value on the input path yields null. AToB then
				// returns false, and that row leaves output untouched.
				object objTempIn = GetTargetObject(table[i,nIndexIn],input);
				object objTempOut = null;
				
				// Only the output path's root segment is compared, and it is compared with the
				// output's short type name without its namespace. A row that does not match is
				// skipped without error, and the input path's root segment is never compared.
				if ( output.GetType().Name == table[i,nIndexOut].Split('.')[0] )
				{
					objTempOut = GetTargetObject(table[i,nIndexOut],output);
					// AToB may replace objTempOut with a new object, so the result is written back
					// through SetValue rather than relying on the reference fetched from output.
					if (this.AToB(objTempIn,ref objTempOut)) 
					{
						// The result of SetValue is ignored, so an output path that cannot be
						// resolved leaves that row uncopied without raising anything.
						SetValue(output,table[i,nIndexOut].Split('.'),objTempOut);
					}
				}
			}
		}

		/// <summary>
		/// クラスの値間コピー AからB
		/// </summary>
		/// <param name="objA">入力オブジェクト</param>
		/// <param name="objB">出力オブジェクト</param>
		/// <returns>true : 成功/false : 失敗</returns>
		public bool AToB(object objA,ref object objB)
		{
			// The incoming value of objB is never read, because both branches overwrite it with a
			// new object or array. A caller that passes the current property value therefore gets
			// a replacement, not an in-place update.
			if (objA != null)
			{
				if( objA.GetType().IsArray ) 
				{
					// オブジェクトAが配列

					// 要素格納先作成
					ArrayList arTemp=new ArrayList();

					// オブジェクトの分割
					object [] objField = this.SeparateObject(objA);

					// 分割した要素個々に対して処理する
					foreach(object objElement in objField)
					{
						if(objElement != null)
						{
							object objB1=null;
							// A failed element conversion is stored as null so that indexes stay
							// aligned with the source array.
							if(this.AToB(objElement,ref objB1))
							{
								arTemp.Add(objB1);
							}
							else
							{
								arTemp.Add(null);
							}
						}
						else
						{
							// 出力がnullならnullを積む
							arTemp.Add(null);
						}
					}
				
					// 配列オブジェクトを作る
					objB = this.ToArrayObject(arTemp);
					// A null here means the list was empty, every element was null or failed, or
					// the first non-null element has a type missing from the switch in
					// ToArrayObject. In each case the array counts as not converted.
					if(objB==null)
					{
						return false;
					}
					return true;
				}
				else
				{
					// AはListではない

					// オブジェクトBを同名のオブジェクトを作る
					objB = this.InstanceObject(objA.GetType().FullName);
					// Objects with different short names are not copied property by property. They
					// still return true, carrying the freshly created but empty objB.
					if(objB==null)
					{
						// オブジェクト生成失敗
						return false;
					}

					if(objA.GetType()==null || objB.GetType()==null)
					{
						// Type取得失敗
						return false;
					}
		
					// ClassT取得
					if(objA.GetType().Name==objB.GetType().Name)
					{

			
						// System types such as strings, primitives and credentials are shared by
						// reference rather than copied.
						if (7 < objA.GetType().FullName.Length)
						{
							if (objA.GetType().FullName.Substring(0, 7) == "System.")
							{
								objB = objA;
								return true;
							}
						}

						// Classの場合、属性取得
						PropertyInfo[] pi = objA.GetType().GetProperties();

						// クラスにかかわらず、AからBに存在するフィールドをコピーする。
						foreach(PropertyInfo pp in pi)
						{
							// Properties are matched only by name. Source properties without a
							// counterpart on objB are skipped, and a failed nested conversion
							// keeps objB's current value.
							PropertyInfo ppOut = objB.GetType().GetProperty(pp.Name);
							if(ppOut!=null)
							{
								object objTemp = ppOut.GetValue(objB, null);

								// A null source property makes the recursive call return false at
								// once, so the output property keeps its existing value instead of
								// being cleared.
								if (this.AToB(pp.GetValue(objA, null),ref objTemp))
								{
									ppOut.SetValue(objB, objTemp, null);
								}
							}
						}
					}
					return true;
				}
			}
			else
			{
				// null
				return false;
			}
		}
	}
}
