/*
 * Converts Confirm data in both directions for the 4.8 message library. ToReqMessage turns an SDK
 * request into a message request with CopyValue.CopyTo(true, ...), and ToResSdkIF turns a message
 * response back into an SDK ResConfirm with CopyTo(false, ...). Unlike its sibling converters,
 * this class has a public constructor. The file also declares KeyPair, a struct holding two
 * strings.
 */
using System;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm;
using ReqConfirmApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ApplicationRegistration;
using ResConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;
using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using AppReqExtConfirmApplicationRegistration = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtConfirmNS.ApplicationRegistration;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
	// パラメータ変換
	class ConfirmParameter
	{
		#region コンストラクタ

		// パラメータ変換コンストラクタ
		public ConfirmParameter() { }

		#endregion

		#region パラメータ変換メソッド

		// Confirm.Req（シーケンス駆動型 → メッセージ駆動型）
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// There are three rows, for Session, ApplicationRegistration and Item; the order of
			// rows differs from the other converters and is passed through unchanged.
			string[,] keyNames = {
		                     	{"AppReqExtConfirm.Session", "ReqConfirm.Session"}, 
		                     	{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
							 	{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
							};

			AppReqExtConfirm output = new AppReqExtConfirm();

			// コピー実行
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, keyNames, input, output);

			return output;
		}

		// Confirm.Res（メッセージ駆動型 → シーケンス駆動型）
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Only Result and Item are named for the copy back into the SDK response.
			string[,] keyNames = {
		                     	{"AppResExtConfirm.Result", "ResConfirm.Result"}, 
							 	{"AppResExtConfirm.Item", "ResConfirm.Item"}
							};

			ResConfirm output = new ResConfirm();

			// コピー実行
			CopyValue copyValue = new CopyValue();
			// false selects the response direction, the reverse of the request converters' true.
			copyValue.CopyTo(false, keyNames, input, output);

			return output;
		}

		#endregion
	}

	/// <summary>
	/// As a value type, a default KeyPair has both keys null until the constructor assigns them.
	/// </summary>
	struct KeyPair
	{
		public string Key1;
		public string Key2;

		/// <summary>
		/// The constructor assigns both fields directly, with no check on either string.
		/// </summary>
		public KeyPair(string key1, string key2)
		{
			this.Key1 = key1;
			this.Key2 = key2;
		}
	}
}
