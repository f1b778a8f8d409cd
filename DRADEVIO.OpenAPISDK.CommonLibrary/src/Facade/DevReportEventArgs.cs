/*
 * Abstract base for report event arguments. It fixes a device's IP address, MAC address and
 * function version at construction and exposes them read-only, so every derived report event
 * carries the same identifying values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// 通報イベントの抽象クラスです。
	/// </summary>
	public abstract class DevReportEventArgs : EventArgs
	{
		public DevReportEventArgs(string ipAddress,string macAddress,FunctionVersion functionVersion)
		{
			m_IPAddress = ipAddress;
			m_MacAddress = macAddress;
			m_FunctionVersion = functionVersion;
		}

		/// <summary>
		/// IPアドレスを取得する
		/// </summary>
		public string IPAddress
		{
			get{return m_IPAddress;}
		}

		/// <summary>
		/// MACアドレスを取得する
		/// </summary>
		public string MacAddress
		{
			get{return m_MacAddress;}
		}

		/// <summary>
		/// MFPの機能バージョン情報を取得する
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get{return m_FunctionVersion;}
		}

		private string m_IPAddress;
		private string m_MacAddress;
		private FunctionVersion m_FunctionVersion;
	}
}
