/*
 * Converts a sequence-side ReqChangeScreen into a 4.8 message AppReqExtChangeScreen by handing a
 * table of paired member paths to CopyValue.CopyTo. The class has only a private constructor, so
 * it is used solely through its static method.
 */
using System;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ReqChangeScreenApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ApplicationRegistration;
using AppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using AppReqExtChangeScreenApplicationRegistration = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.ApplicationRegistration;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
	// パラメータ変換
	class ChangeScreenParameter
	{
		#region コンストラクタ

		// パラメータ変換コンストラクタ
		private ChangeScreenParameter() { }

		#endregion

		#region パラメータ変換メソッド

		// ChangeScreen.Req（シーケンス駆動型 → メッセージ駆動型）
		public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
		{
			// Each row pairs a message-side path with the SDK-side path it maps to, giving six
			// rows, and CopyTo works from this table.
			string[,] keyNames = {
		                     	{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
		                     	{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"}, 
		                     	{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}, 
		                     	{"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"}, 
		                     	{"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
		                     	{"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
							};

			// A new output is built on each call, so repeated conversions share no instance.
			AppReqExtChangeScreen output = new AppReqExtChangeScreen();

			// コピー実行
			CopyValue copyValue = new CopyValue();
			// The first argument is true here, as in the other request converters, while
			// ConfirmParameter.ToResSdkIF passes false for the response direction.
			copyValue.CopyTo(true, keyNames, input, output);

			return output;
		}

		#endregion
	}
}
