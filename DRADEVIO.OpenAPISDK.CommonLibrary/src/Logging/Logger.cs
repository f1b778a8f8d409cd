/*
 * Sends SDK log calls to a shared file writer, filtered by one configured level. The public
 * constructor takes the level, folder and size either from SDKServicePointManager's loaded config
 * file or from its own arguments. It asks SDKWriterManager for a writer only when logging is on.
 * Each level method compares the configured level with its own and replaces null strings with
 * empty ones. It then wraps the text in an SDKLogData, tagged with a category number and the
 * library name, and queues it through the writer. When a write fails, the method falls back to
 * ErrorWriter and in most methods also to a further Error call.
 */
using System;
using System.Net;
using System.Diagnostics;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// SDKLibraryLogメッセージを共用クラスです。

	/// </summary>
	public class Logger : LoggingAbstract , IDisposable
	{
		/// <summary>
		/// Stays null when the level resolves to NoLog, because the constructor only fetches a
		/// writer for other levels.
		/// </summary>
		private SDKWriter m_SDKWriter;
		private int m_MaxFileSize;
		private string m_OutputDirectory;
		private string m_LibraryName;
		private string m_HostIPAddress;
		private int m_HostPort;
		private Logger()
		{
			m_SDKWriter = null;
			// Takes the first address that DNS returns for the local host name, resolved once per
			// Logger.
			m_HostIPAddress = Dns.Resolve(Dns.GetHostName()).AddressList[0].ToString();
			m_HostPort = 0;
			m_Level = Level.NoLog;
			// The private constructor sets defaults that the public constructor then partly
			// overwrites, so the level starts as NoLog and the library name starts as
			// SDKBaseLibrary.
			m_LibraryName = "SDKBaseLibrary";
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="folderPath">出力先Directory</param>
		/// <param name="outputType">出力タイプ</param>
		public Logger(string folderPath,int outputType) : this(folderPath,outputType,10)
		{
		}

		/// <summary>
		/// コンストラクタです。最大サイズも設定できます。
		/// </summary>
		/// <param name="folderPath">出力先Directory</param>
		/// <param name="outputType">出力タイプ</param>
		/// <param name="maxSize">最大ファイルサイズ[MB]</param>
		public Logger(string folderPath,int outputType,long maxSize) : this()
		{
			// When a config file was loaded, its level, size and directory win, and all three
			// constructor arguments are ignored.
			if(SDKServicePointManager.Log.IsLoadConfigFile)
			{
				m_Level = (Level)SDKServicePointManager.Log.LogLevel;
				m_MaxFileSize = SDKServicePointManager.Log.MaxFileSize;
				m_OutputDirectory = SDKServicePointManager.Log.OutputDirectory;
			}
			else
			{
				// The size is in megabytes, so the default of 10 becomes 10 × 1024 × 1024 =
				// 10,485,760 bytes inside SDKWriter.
				m_MaxFileSize = (int)maxSize;
				m_OutputDirectory = folderPath;
				m_Level = ConvertLevel(outputType);
			}

			if(m_Level != Level.NoLog)
				m_SDKWriter = SDKWriterManager.GetSDKWriter(m_OutputDirectory,m_MaxFileSize);
		}


		/// <summary>
		/// 出力タイプを出力のレベルを変換する。
		/// </summary>
		/// <param name="outputType"></param>
		/// <returns></returns>
		private Level ConvertLevel(int outputType)
		{
			// Maps the outputType codes 0 and 2 to 8 onto levels. Code 1 and any unlisted value
			// fall through to NoLog, so 9 or -1 turns logging off.
			Level level = Level.NoLog;
			switch(outputType)
			{
				case 0:
				{
					level = Level.Operational;
					break;
				}
				case 1:
				{
					level = Level.NoLog;
					break;
				}
				case 2:
				{
					level = Level.OpenAPIMessage;
					break;
				}
				case 3:
				{
					level = Level.Fatal;
					break;
				}
				case 4:
				{
					level = Level.Error;
					break;
				}
				case 5:
				{
					level = Level.Warn;
					break;
				}
				case 6:
				{
					level = Level.Info;
					break;
				}
				case 7:
				{
					level = Level.Debug;
					break;
				}
				case 8:
				{
					level = Level.Trace;
					break;
				}
			}

			return level;
		}



		/// <summary>
		/// 出力タイプのログを出力する
		/// </summary>
		/// <param name="o"></param>
		internal void WriteLine(object o)
		{
			m_SDKWriter.WriteLine( o.ToString() );
		}

		public override void OpenAPIMessage(string ipaddr, string comment, string msgname, WebHeaderCollection header, string body, string mime)
		{
			try
			{
				// Levels are compared by the enum's underlying order, so this returns unless the
				// configured level sits at or above OpenAPIMessage. The same check appears in each
				// level method.
				if(m_Level < Level.OpenAPIMessage)
						return;

				if(ipaddr == null)
					ipaddr = "";
				if(msgname == null)
					msgname = "";
				if(body==null)
					body ="";

				// Category 2 matches the outputType code that ConvertLevel maps to OpenAPIMessage.
				// Fatal through Trace likewise use codes 3 to 8, and the plain Operational
				// overload uses 0.
				SDKLogData log = new SDKLogData(2,m_LibraryName,ipaddr,new OpenAPIMessageDetails(msgname,body));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				// The failure goes to ErrorWriter first, and the further Error call then tries the
				// file log before falling back to ErrorWriter itself.
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}

		public override void Fatal(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if(m_Level < Level.Fatal)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";

				SDKLogData log = new SDKLogData(3,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}


		public override void Error(string ipaddr, string comment, System.Exception exception)
		{
			// Runs before the level check and the try block, so every Error call reaches the
			// console even when file logging is off.
			if(exception!=null)
				Console.WriteLine(ipaddr+"/"+comment+"/"+exception.Message);
			else
				Console.WriteLine(ipaddr+"/"+comment+"/ Exception is null");

			try
			{
				if(m_Level < Level.Error)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";
	
				SDKLogData log = new SDKLogData(4,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				// Reports directly to ErrorWriter instead of calling Error again, so a failing
				// writer cannot make Error call itself repeatedly.
				ErrorWriter.WriteLine(ipaddr,"Cannot write log.",e);
				return;
			}
		}


		public override void Warn(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if(m_Level < Level.Warn)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";

				SDKLogData log = new SDKLogData(5,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}


		public override void Info(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if(m_Level < Level.Info)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";

				SDKLogData log = new SDKLogData(6,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}



		public override void Debug(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if(m_Level < Level.Debug)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";

				SDKLogData log = new SDKLogData(7,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}



		public override void Trace(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if(m_Level < Level.Trace)
					return;

				if(ipaddr == null)
					ipaddr = "";
				if(comment == null)
					comment = "";

				SDKLogData log = new SDKLogData(8,m_LibraryName,ipaddr,new DefaultDetails(comment,exception));
				m_SDKWriter.WriteLine(log.ToString() );
			}
			catch(Exception e)
			{
				// Trace failures go only to ErrorWriter, with no further Error call.
				ErrorWriter.WriteLine(ipaddr,null,e);
				return;
			}
		}

		public override void Operational(string ipaddr, string messageName, System.Exception exception)
		{
			try
			{
				// Bypasses the file writer and goes straight to ErrorWriter, only when the level
				// is Operational or at or above Fatal.
				if(m_Level == Level.Operational || m_Level >= Level.Fatal)
					ErrorWriter.WriteLine(ipaddr,messageName,exception);
			}
			catch(Exception e)
			{
				ErrorWriter.WriteLine(e);
				Error(ipaddr,"Cannot write log.",e);
				return;
			}

		}

		/// <summary>
		/// 通常のログ出力を行う。
		/// </summary>
		/// <param name="ipaddr">ipaddress</param>
		/// <param name="comment">出力文字列</param>
		public override void Operational(string ipaddr, string comment)
		{
			//NoneのときはWriteしない
			try
			{
				// In effect this writes for every level except NoLog.
				if(m_Level != Level.NoLog || m_Level == Level.Fatal)
				{
					if(ipaddr == null)
						ipaddr = "";
					if(comment == null)
						comment = "";
				
					// Category 0 is the code that ConvertLevel maps to Operational, and the null
					// argument means no message body.
					SDKLogData log = new SDKLogData(0 ,m_LibraryName,ipaddr,new OpenAPIMessageDetails(comment,null));
					m_SDKWriter.WriteLine(log.ToString() );
				}
			}
			catch(Exception e)
			{
				Error(ipaddr,"Cannot write log.",e);
				return;
			}
		}

		#region public
		public string HostIPAddress
		{
			get{return m_HostIPAddress;}
			set{m_HostIPAddress = value;}
		}

		public int HostPort
		{
			get{return m_HostPort;}
			set{m_HostPort = value;}
		}

		public string LibraryName
		{
			get{return m_LibraryName;}
			set{m_LibraryName = value;}
		}

		#endregion

		public void Dispose()
		{
			// The null check is needed because no writer is fetched when the level is NoLog.
			if(m_SDKWriter != null)
				m_SDKWriter.Dispose();
		}
	}
}
