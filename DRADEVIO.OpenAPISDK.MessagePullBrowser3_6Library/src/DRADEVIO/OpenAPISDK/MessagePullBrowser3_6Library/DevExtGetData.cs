/*
 * Declares a handler delegate and a partial EventArgs class carrying one JobSequenceNo string. The
 * raiser sets it and the handler reads it, and it stays null unless it is set.
 */
using System;
using System.Net.NetworkInformation;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// イベント引数：データ取得通知
    /// </summary>
    public partial class DevExtGetDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// ジョブID
        /// </summary>
        public String JobSequenceNo { set; get; }
    }
}
