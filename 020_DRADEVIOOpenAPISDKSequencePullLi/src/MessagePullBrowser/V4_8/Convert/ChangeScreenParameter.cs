using System;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ReqChangeScreenApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ApplicationRegistration;
using ReqChangeScreenPrintSetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.PrintSetting;
using ReqChangeScreenPrintSettingSort = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Sort;
using ReqChangeScreenPrintSettingPunch = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Punch;
using ReqChangeScreenPrintSettingStaple = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Staple;
using ReqChangeScreenPrintSettingBooklet = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Booklet;
using ReqChangeScreenPrintSettingBookletCoverPlacementDivision = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.BookletCoverPlacementDivision;
using ReqChangeScreenPrintSettingBookletCoverPlacementDivisionStaple = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.StapleType;
using ReqChangeScreenPrintSettingBookletCoverPlacementDivisionPunch = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.PunchType;
using ReqChangeScreenToBindingDelivery = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ToBindingDelivery;
using ReqChangeScreenDuplex = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Duplex;
using ReqChangeScreenPrintSettingZFolding = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ZFolding;
using ReqChangeScreenPrintSettingZFoldingIn = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.In;
using ReqChangeScreenPrintSettingZFoldingOut = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Out;
using ReqChangeScreenPrintSettingHalfFolding = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.HalfFolding;
using ReqChangeScreenPrintSettingHalfFoldingStaple = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.HalfFoldingStaple;
using ReqChangeScreenPrintSettingPressing = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Pressing;
using ReqChangeScreenPrintSettingCoverSetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.CoverSetting;
using ReqChangeScreenPrintSettingSwing = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.Swing;
using ReqChangeScreenOfflineMachinePreventionStart = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.OfflineMachinePreventionStart;
using ReqChangeScreenLargeSizeSendProhibit = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.LargeSizeSendProhibit;
using ReqChangeScreenDataBackupProhibit = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.DataBackupProhibit;
using AppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using AppReqExtChangeScreenApplicationRegistration = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.ApplicationRegistration;
using AppReqExtChangeScreenPrintSetting = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.PrintSetting;
using AppReqExtChangeScreenPrintSettingSort = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Sort;
using AppReqExtChangeScreenPrintSettingPunch = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Punch;
using AppReqExtChangeScreenPrintSettingStaple = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Staple;
using AppReqExtChangeScreenPrintSettingBooklet = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Booklet;
using AppReqExtChangeScreenPrintSettingBookletCoverPlacementDivision = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.BookletCoverPlacementDivision;
using AppReqExtChangeScreenPrintSettingBookletCoverPlacementDivisionStaple = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.StapleType;
using AppReqExtChangeScreenPrintSettingBookletCoverPlacementDivisionPunch = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.PunchType;
using AppReqExtChangeScreenToBindingDelivery = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.ToBindingDelivery;
using AppReqExtChangeScreenDuplex = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Duplex;
using AppReqExtChangeScreenPrintSettingZFolding = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.ZFolding;
using AppReqExtChangeScreenPrintSettingZFoldingIn = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.In;
using AppReqExtChangeScreenPrintSettingZFoldingOut = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Out;
using AppReqExtChangeScreenPrintSettingHalfFolding = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.HalfFolding;
using AppReqExtChangeScreenPrintSettingHalfFoldingStaple = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.HalfFoldingStaple;
using AppReqExtChangeScreenPrintSettingPressing = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Pressing;
using AppReqExtChangeScreenPrintSettingCoverSetting = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.CoverSetting;
using AppReqExtChangeScreenPrintSettingSwing = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.Swing;
using AppReqExtChangeScreenOfflineMachinePreventionStart = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.OfflineMachinePreventionStart;
using AppReqExtChangeScreenLargeSizeSendProhibit = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.LargeSizeSendProhibit;
using AppReqExtChangeScreenDataBackupProhibit = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.DataBackupProhibit;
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
			// Each row pairs a message-side path with an SDK-side path; the first column names the
			// AppReqExtChangeScreen member and the second the ReqChangeScreen member it is filled
			// from. Members not listed are not copied.
			string[,] keyNames = {
		                     	{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
		                     	{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"}, 
		                     	{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}, 
		                     	{"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"}, 
		                     	{"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
		                     	{"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
							};

			// A fresh message object is filled so fields absent from the input keep their
			// constructor defaults.
			AppReqExtChangeScreen output = new AppReqExtChangeScreen();

			// コピー実行
			CopyValue copyValue = new CopyValue();
			// The leading true selects the SDK-to-message direction, matching the column order of
			// keyNames; the response converters pass false.
			copyValue.CopyTo(true, keyNames, input, output);

			return output;
		}

		#endregion
	}
}
