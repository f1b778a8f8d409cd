/*
 * Base contract for SDK loggers: derived classes implement one method per level, plus Operational
 * and OpenAPIMessage, which takes a message's address, name, headers, body and MIME type, and keep
 * the current Level in m_Level.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ログ出力クラスの基底クラスです。
	/// </summary>
	public abstract class LoggingAbstract
	{
		protected Level m_Level;

		public abstract void OpenAPIMessage(string ipaddr, string comment, string msgname, WebHeaderCollection header, string body, string mime);
		public abstract void Fatal(string ipaddr, string comment, Exception exception);
		public abstract void Error(string ipaddr, string comment, Exception exception);
		public abstract void Warn(string ipaddr, string comment, Exception exception);
		public abstract void Info(string ipaddr, string comment, Exception exception);
		public abstract void Debug(string ipaddr, string comment, Exception exception);
		public abstract void Trace(string ipaddr, string comment, Exception exception);
		public abstract void Operational(string ipaddr, string messageName, Exception exception);
		public abstract void Operational(string ipaddr, string comment);

		/// <summary>
		/// The two-argument Debug and Trace overloads pass a null exception to the abstract
		/// three-argument forms.
		/// </summary>
		public void Debug(string ipaddr, string comment)
		{
			Debug(ipaddr, comment, null);
		}

		public void Trace(string ipaddr, string comment)
		{
			Trace(ipaddr, comment, null);
		}
	}
}
