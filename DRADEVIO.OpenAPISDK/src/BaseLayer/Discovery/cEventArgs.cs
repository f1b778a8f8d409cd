/*
 * Argument types raised for received Search, Advertise and ByeBye messages. Each carries the
 * device description, and Advertise and ByeBye also carry the description URI.
 */
using System;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// Search受信時に呼ばれるイベントからのパラメータ
	/// </summary>
	public class cEventArgs_Search: EventArgs
	{
		public DeviceNetDescription deviceInfo;
	}

	/// <summary>
	/// Advertise受信時に呼ばれるイベントからのパラメータ
	/// </summary>
	public class cEventArgs_Advertise: EventArgs
	{
		public DeviceNetDescription deviceInfo;
		public string DeviceDescriptionURI;
	}

	/// <summary>
	/// ByeBye受信時に呼ばれるイベントからのパラメータ
	/// </summary>
	public class cEventArgs_ByeBye: EventArgs
	{
		public DeviceNetDescription deviceInfo;
		public string DeviceDescriptionURI;
	}
}
