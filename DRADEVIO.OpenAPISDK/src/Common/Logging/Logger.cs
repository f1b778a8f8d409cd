/*
 * Filters and writes SDK log records according to a level fixed at construction. The public
 * constructors first run the private one, which leaves the writer null, sets the level to NoLog
 * and reads the host address. They then map the integer output type to a Level and, unless that is
 * NoLog, get a writer for the folder and log the assembly name and version. Each logging method
 * checks the stored level and replaces null text with empty strings. It then wraps the data in an
 * SDKLogData and writes its string form as one line. Write failures are passed to Error, and
 * failures inside Error go to ErrorWriter.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;

using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.Common.Exceptions;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// Log出力を行うクラスです。
	/// 一つのプロセスから１つのインスタンスのみ生成して、その中で1つのインスタンスを使い回してください。
	/// </summary>
	public class Logger : LoggingAbstract
	{
		/// <summary>
		/// Component name placed in every SDKLogData record this class builds.
		/// </summary>
		private const string BASELAYER_NAME = "SDKBaseLibrary";
		
		
		
		/// <summary>
		/// The private constructor sets this to null, and it is assigned only when the converted
		/// level is not NoLog.
		/// </summary>
		protected SDKWriter m_SDKWriter;

		private string m_HostIPAddress = "";
		private int m_HostPort = 0;

		
		/// <summary>
		/// 引数無しのコンストラクタです。
		/// 引数無しの場合、クラス内で保持するSDKWriterインスタンス無しの状態でインスタンスを作成します。
		/// 
		/// ユーザから隠蔽するためにprivateにします。
		/// </summary>
		private Logger() 
		{
			// 初期化
			// SDKWriterは生成しない

			m_SDKWriter = null;
			// The address comes from DnsUtil here, and the HostIPAddress setter can replace it
			// later.
			m_HostIPAddress = DnsUtil.GetHostIPAddress();
			m_HostPort = 0;
			m_Level = Level.NoLog;
			
		}
		/// <summary>
		/// コンストラクタです。
		/// 出力先フォルダを指定して、インスタンスを作成します。
		/// 
		/// 出力先フォルダが無い場合、勝手に作成するので、
		/// ユーザがあらかじめ用意しておく必要はありません。
		/// 
		/// 引数無しのコンストラクタを呼んで
		/// m_SDKWriterを初期化しながらprivateメンバーを初期化する。
		/// また、Operationalメッセージをローカルアドレスで出力する。
		/// </summary>
		/// <param name="folderPath">出力先フォルダのパスをフルパス指定で指定</param>
		/// <param name="outputType">出力したいログのレベル（レベルの上のレベルは必ず出力する)</param>
		public Logger(string folderPath, int outputType) :
			this(folderPath, outputType, 10)
		{
			
		}

		/// <summary>
		/// The private constructor runs first, so the fields are reset before the level is set. For
		/// example, outputType 0 gives Operational, a writer for folderPath and one version line.
		/// Both 1 and an unmapped value such as 9 give NoLog, so no writer is created.
		/// </summary>
		public Logger(string folderPath, int outputType, long maxSize) :
			this()
		{
			//0:Release(Operational), 1:Debug(NoLog)
			m_Level = ConvertLevel(outputType);

			//レベルがNoLogでない場合はファイルに出力
			if (m_Level != Level.NoLog)
			{
				m_SDKWriter = SDKWriterManager.GetSDKWriter(folderPath, maxSize);
				AssemblyName assemblyName =
					Assembly.GetExecutingAssembly().GetName();
				// The two-argument Operational overload writes only when the level equals
				// Operational, so the assembly name and version line appears only for outputType
				// 0.
				Operational(
					"127.0.0.1",
					assemblyName.Name + "dll,AssemblyVersion=" + assemblyName.Version);
			}
		}

		/// <summary>
		/// Turns the integer setting into a Level; both 1 and any value outside 0 to 8 fall back to
		/// NoLog.
		/// </summary>
		private Level ConvertLevel(int outputType)
		{
			Level level = Level.NoLog;
			switch (outputType)
			{
				case 0:
					level = Level.Operational;
					break;
				case 1:
					level = Level.NoLog;
					break;
				case 2:
					level = Level.OpenAPIMessage;
					break;
				case 3:
					level = Level.Fatal;
					break;
				case 4:
					level = Level.Error;
					break;
				case 5:
					level = Level.Warn;
					break;
				case 6:
					level = Level.Info;
					break;
				case 7:
					level = Level.Debug;
					break;
				case 8:
					level = Level.Trace;
					break;
				default:
					break;
			}
			return level;
		}

		/// <summary>
		/// OpenAPIメッセージログをファイル書き込み
		/// </summary>
		/// <param name="ipaddr">機器のIPまたはホスト名。機器IPアドレスが不明な時は空白をセットする</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="msgname">OpenAPIメッセージ名</param>
		/// <param name="header">メッセージヘッダ</param>
		/// <param name="body">メッセージボディ（入力項目そのまま）</param>
		/// <param name="mime">メッセージタイプ</param>
		public override void OpenAPIMessage(
			string ipaddr, string comment, string msgname, WebHeaderCollection header, string body, string mime)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.OpenAPIMessage)
			{
				// Null ipaddr, msgname and body become empty strings before the record is built,
				// so the record never receives null text for these three values.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (msgname == null)
					{
						msgname = "";
					}
					if (body == null)
					{
						body = "";
					}

					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.OpenAPIMessage, 
							BASELAYER_NAME,
							ipaddr,
							new OpenAPIMessageDetails(msgname, body));

					// The message name and body go into OpenAPIMessageDetails, and the record is
					// tagged with the OpenAPIMessage level.
					m_SDKWriter.WriteLine(sdkLogData.ToString());

				}
				catch (Exception e2)
				{
					// Error handles the write failure with the same address, and it falls back to
					// ErrorWriter if its own write fails too.
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// 重要なエラーログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Fatal(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Fatal)
			{
				// The comment and the exception are packed together into DefaultDetails, and null
				// ipaddr or comment becomes an empty string first.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Fatal, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					// Writing through Error means this failure is recorded only if the level also
					// allows Error.
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// 中程度のエラーログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Error(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Error)
			{
				// Unlike the other methods, its catch block calls ErrorWriter directly instead of
				// calling Error again, so a failing writer cannot send control back into this
				// method.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Error, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					//ここでのエラーは、ファイルに出力できません。
					ErrorWriter.WriteLine(ipaddr, null, e2);
				}
			}
		}

		/// <summary>
		/// 中程度の情報ログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Warn(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Warn)
			{
				// Runs only when the stored level compares at or above Warn; otherwise the call
				// returns without touching the writer.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Warn, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// 通知レベルのログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Info(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Info)
			{
				// Follows the same steps as Warn, but the gate and the record level are both Info.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Info, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// デバッグ用のログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Debug(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Debug)
			{
				// Follows the same steps as Warn, but the gate and the record level are both
				// Debug.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Debug, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// 細かなデバッグ用やトレース用ログをファイルに出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Trace(string ipaddr, string comment, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level >= Level.Trace)
			{
				// Follows the same steps as Warn, but the gate and the record level are both
				// Trace.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Trace, 
							BASELAYER_NAME,
							ipaddr,
							new DefaultDetails(comment, exception));

					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					// A failure here is reported at Error level, so it is logged whenever Trace
					// records are.
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// 内部イベントログを出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="messageName">メッセージ名</param>
		/// <param name="exception">例外オブジェクト</param>
		public override void Operational(string ipaddr, string messageName, Exception exception)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level == Level.Operational)
			{
				// This overload does not use m_SDKWriter; it passes the message name and the
				// exception straight to ErrorWriter. Like the other Operational overload, it needs
				// the level to equal Operational rather than to reach it.
				try
				{
					ErrorWriter.WriteLine(ipaddr, messageName, exception);
				}
				catch (Exception e2)
				{
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		///  内部イベントログを出力します。
		/// </summary>
		/// <param name="ipaddr">機器のIPアドレス</param>
		/// <param name="comment">付加情報（ユーザの自由とする）</param>
		public override void Operational(string ipaddr, string comment)
		{
			//必要なレベル以上かどうか判断します
			if (m_Level == Level.Operational)
			{
				// The comment becomes the message name of an OpenAPIMessageDetails with a null
				// body, not a DefaultDetails entry.
				try
				{
					if (ipaddr == null)
					{
						ipaddr = "";
					}
					if (comment == null)
					{
						comment = "";
					}
					SDKLogData sdkLogData = 
						new SDKLogData(
							(int)Level.Operational, 
							BASELAYER_NAME,
							ipaddr,
							new OpenAPIMessageDetails(comment, null));

					// Because ConvertLevel creates the writer for every level except NoLog, the
					// writer exists whenever this Operational check passes.
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
				catch (Exception e2)
				{
					Error(ipaddr, "Cannot write log.", e2);
				}
			}
		}

		/// <summary>
		/// アクセス先ホストのIPアドレスを設定します。
		/// </summary>
		public string HostIPAddress
		{
			// Replaces the address that the private constructor read from DnsUtil.
			set 
			{
				m_HostIPAddress = value; 
			}
			get
			{
				return m_HostIPAddress;
			}
		}

		/// <summary>
		/// アクセス先ホストのPORTを設定します。
		/// </summary>
		public int HostPort
		{
			// Holds 0 from the private constructor until it is set.
			set 
			{
				m_HostPort = value; 
			}
			get
			{
				return m_HostPort;
			}
		}
	}
}
