using System;
using System.Net.NetworkInformation;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ActJobUpdateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AccountingSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.JobReceiptSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ImageSelectionSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.OfflineSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResDevGetCapabilityNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResDevAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResDevConfigureNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResDevGetCapabilityNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResAddJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResDevNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    /// <summary>
    /// Handler signature for the event that passes print-limitation information for a logged-in
    /// user.
    /// </summary>
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);

    /// <summary>
    /// イベント引数：印刷制限設定通知
    /// </summary>
    public class DevExtSetPrintLimitationEventArgs : System.EventArgs
    {
        /// <summary>
        /// 利用者区分
        /// </summary>
        public UserRole UserRole { set; get; }
        /// <summary>
        /// 認証に成功したログインユーザに対し通知される印刷制限情報
        /// </summary>
        public String PrintLimitationInfo { set; get; }
        /// <summary>
        /// 通知通信端末番号
        /// </summary>
        public String NotifyCommuTerminalNo { set; get; }
    }
}
