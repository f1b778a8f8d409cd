using System;
using System.Net.NetworkInformation;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AccountingSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.JobReceiptSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ImageSelectionSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ActJobUpdateNS;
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
    /// Handler signature for the event that tells the application a job's data should be fetched.
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// イベント引数：データ取得通知
    /// </summary>
    public class DevExtGetDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// ジョブID
        /// </summary>
        public String JobSequenceNo { set; get; }
    }
}
