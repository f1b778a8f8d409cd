/*
 * Last-resort error log: every overload funnels into WriteLine(string), which appends one
 * timestamped, tab-separated line to ErrorLog.txt under DirectoryPath, serialised by a
 * process-wide lock.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ログファイルに書けないエラーをErrorLog.txtに書き込みます。
	/// </summary>
	public class ErrorWriter
	{
		private const string FILE = "ErrorLog.txt";
		private static readonly object syncObject = new Object();
		private static string s_DirectoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OpenAPISDKError") + Path.DirectorySeparatorChar;

		public static string DirectoryPath
		{
			get { return s_DirectoryPath; }
			set { s_DirectoryPath = value; }
		}

		public static void WriteLine(string ipaddr, string messageName, Exception exception)
		{
			WriteLine(ipaddr + "\t" + messageName + "\t" + exception);
		}

		public static void WriteLine(Exception exception)
		{
			// Null address and name concatenate as empty text, so the written line is the
			// timestamp, three tabs, then the exception text.
			WriteLine(null, null, exception);
		}

		public static void WriteLine(string message)
		{
			try
			{
				lock (syncObject)
				{
					// Created on every write, so a deleted folder or a newly set DirectoryPath
					// still works.
					Directory.CreateDirectory(s_DirectoryPath);
					File.AppendAllText(Path.Combine(s_DirectoryPath, FILE), DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff") + "\t" + message + Environment.NewLine);
				}
			}
			catch (Exception e)
			{
				// Any failure goes only to Trace, so recording an error never throws back to the
				// caller.
				System.Diagnostics.Trace.WriteLine("ErrorWriter: " + e.Message);
			}
		}
	}
}
