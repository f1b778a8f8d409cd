/*
 * Declares a handler delegate and a partial EventArgs class with three settable properties: a
 * UserRole and two strings. The raiser fills them, and nothing here checks them, so handlers
 * should allow for strings that are still null.
 */
using System;
using System.Net.NetworkInformation;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);

    /// <summary>
    /// イベント引数：印刷制限設定通知
    /// </summary>
    public partial class DevExtSetPrintLimitationEventArgs : System.EventArgs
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
