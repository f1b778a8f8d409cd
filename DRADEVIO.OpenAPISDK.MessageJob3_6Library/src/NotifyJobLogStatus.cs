/*
 * Declares the event delegate and argument type for a job log status notification, which carry the
 * IP address of the sending device and the report itself.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DevRptExtNotifyJobLogStatusNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library
{
	/// <summary>ジョブログ状態通知のイベントハンドラ</summary>
	public delegate void NotifyJobLogStatusEventHandler(object sender, DevExtNotifyJobLogStatusEventArgs e);

	/// <summary>ジョブログ状態通知のイベント引数</summary>
	public class DevExtNotifyJobLogStatusEventArgs : EventArgs
	{
		/// <summary>通知元デバイスのIPアドレス</summary>
		public string IPAddress;
		public DevRptExtNotifyJobLogStatus Report;
	}
}
