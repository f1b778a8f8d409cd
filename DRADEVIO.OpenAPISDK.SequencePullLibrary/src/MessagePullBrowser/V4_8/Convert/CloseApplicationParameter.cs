/*
 * Converts a sequence-side ReqCloseApplication into a 4.8 message AppReqExtCloseApplication,
 * mapping only ApplicationRegistration and Session through CopyValue.CopyTo. The private
 * constructor limits the class to static use.
 */
using System;
using ReqCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication;
using ReqCloseApplicationApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ApplicationRegistration;
using AppReqExtCloseApplication = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication;
using AppReqExtCloseApplicationApplicationRegistration = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtCloseApplicationNS.ApplicationRegistration;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
	// パラメータ変換
	class CloseApplicationParameter
	{
		#region コンストラクタ

		// パラメータ変換コンストラクタ
		private CloseApplicationParameter() { }

		#endregion

		#region パラメータ変換メソッド

		// CloseApplication.Req（シーケンス駆動型 → メッセージ駆動型）
		public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
		{
			// This table has two rows, and each pairs a message-side path with its SDK-side
			// counterpart.
			string[,] keyNames = {
		                     	{"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
							 	{"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
							};

			AppReqExtCloseApplication output = new AppReqExtCloseApplication();

			// コピー実行
			CopyValue copyValue = new CopyValue();
			// true selects the request direction used by every ToReqMessage here.
			copyValue.CopyTo(true, keyNames, input, output);

			return output;
		}

		#endregion
	}
}
