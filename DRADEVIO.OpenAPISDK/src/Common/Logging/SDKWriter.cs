/*
 * Writes log lines to two alternating files through one background thread shared by every
 * SDKWriter. WriteLine only adds the message to a shared, synchronized queue and pulses a shared
 * lock. The thread peeks at each message, flattens its newlines, writes it through
 * GetOpenSDKWriter and removes it from the queue only after a successful write. GetOpenSDKWriter
 * picks or switches the active file whenever a file has grown past the size limit. Dispose, or an
 * access-denied error, sets the stop flag and wakes the thread, which then closes its file.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Collections;
using DRADEVIO.OpenAPISDK.Common.Logging;
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// ログを書く込むためのクラスです。
	/// </summary>
	/// <PermissionSet>
	///	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Write="ErrorLog.txt" />
    /// </PermissionSet>
	public class SDKWriter : IDisposable
	{
		/// <summary>
		/// The log alternates between these two files in the log folder, so at most two files are
		/// kept at once.
		/// </summary>
		private const string FILE1 = "OpenAPISDK1.log";
		private const string FILE2 = "OpenAPISDK2.log";
		/// <summary>
		/// Static, so every instance shares one lock. WriteLine, DeleteSDKLog, file selection and
		/// the thread's wait all coordinate through it.
		/// </summary>
		private static readonly object syncObject = new Object();
		private static Thread m_LogWriteThread;
		/// <summary>
		/// Static and synchronized, so any instance can enqueue while the thread peeks and dequeues
		/// at the same time.
		/// </summary>
		private static Queue m_JobQueue = Queue.Synchronized( new Queue() );
		private string m_LogFolderPath;
		private long m_MaxSize;
		/// <summary>
		/// The thread reads this flag only on the instance that started it, so Dispose on another
		/// instance blocks that instance's own writes without stopping the thread.
		/// </summary>
		private bool m_Stop;
		private StreamWriter m_Writer;
		/// <summary>
		/// Records which of the two files is open, so that a switch moves to the other one.
		/// </summary>
		private bool m_File2Active;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="folderPath">ログファイルの格納先フォルダパス</param>
		/// <param name="maxSize">最大サイズ[MB]</param>
		public SDKWriter(string folderPath,long maxSize)
		{
			m_Stop = false;
			try
			{
				// A relative folder is resolved against the process's current directory.
				if( !Path.IsPathRooted( folderPath ) )
					m_LogFolderPath = Path.GetFullPath( folderPath );
				else
					m_LogFolderPath = folderPath;
				if( !Directory.Exists( m_LogFolderPath ) )
					Directory.CreateDirectory( m_LogFolderPath );

				// Converts megabytes to bytes, so 10 gives 10,485,760.
				m_MaxSize = maxSize * 1024 * 1024;
			}
			catch( Exception e )
			{
				Console.WriteLine("SDKWriter Error: It failed in making the SDK log file." + e.Message);
			}

			// One background thread is shared by all SDKWriter instances. It is started by the first
			// instance, or by a later one once it has ended, and uses that instance's folder and size.
			if( m_LogWriteThread == null || !m_LogWriteThread.IsAlive )
			{
				m_LogWriteThread = new Thread(new ThreadStart(LogWriteThread));
				m_LogWriteThread.Name = "OpenAPISDK LogWrite";
				m_LogWriteThread.IsBackground = true;
				m_LogWriteThread.Start();
			}
		}

		/// <summary>
		/// writes a line to the log file.
		/// </summary>
		/// <param name="message">出力文字列</param>
		public void WriteLine(string message)
		{
			if(m_Stop == true)
				return;

			// The message is queued before the lock is taken. The thread checks the queue count
			// under the same lock before it waits, so a message queued just before the thread
			// waits is still seen.
			m_JobQueue.Enqueue(message);
			lock(syncObject)
			{
				Monitor.Pulse(syncObject);
			}
		}

		/// <summary>
		/// このSDKが作成したログ出力を削除する。
		/// </summary>
		public void DeleteSDKLog()
		{
			// Holds the shared lock so the thread cannot write while the file is closed and
			// deleted. Because m_Writer is cleared, the next write reopens a file through
			// GetOpenSDKWriter.
			lock(syncObject)
			{
				if(m_Writer!=null)
				{
					m_Writer.Close();
					m_Writer.Dispose();
					m_Writer=null;
				}
				if(File.Exists(m_LogFolderPath + Path.DirectorySeparatorChar + FILE1))
					File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE1);
				if(File.Exists(m_LogFolderPath + Path.DirectorySeparatorChar + FILE2))
					File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE2);
			}
		}

		
		/// <summary>
		/// ログの出力をするためのstreamwriterを返す。
		/// </summary>
		/// <returns></returns>
		private StreamWriter GetOpenSDKWriter()
		{
			lock(syncObject)
			{
				//初期化
				if(m_Writer==null)
				{
					// On first open, FILE1 is used unless it has grown past the limit.
					string path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
					if(File.Exists(path))
					{
						FileInfo info = new FileInfo(path);
						// Example with a 10 MB limit: if FILE1 is 12 MB and FILE2 does not exist,
						// writing continues in FILE2.
						if(info.Length >m_MaxSize)
						{
							path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
							m_File2Active = true;
							if(File.Exists(path))
							{
								FileInfo file2Info = new FileInfo(path);
								if( file2Info.Length > m_MaxSize )
								{
									// When both files are over the limit, the file with the older
									// last-write time is deleted and reused, so the most recent
									// log survives.
									if(file2Info.LastWriteTime >info.LastWriteTime)
									{
										path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
										m_File2Active = false;
									}
									else
									{
										path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
										m_File2Active = true;
									}
									File.Delete(path);
								}
							}
						}	
					}
					// Opens in append mode to continue an existing file. FileShare.ReadWrite lets
					// other processes read the log while it is open, and AutoFlush pushes each
					// line to the file straight away.
					m_Writer = new StreamWriter(new FileStream(path,FileMode.Append,FileAccess.Write,FileShare.ReadWrite),System.Text.Encoding.Default);
					m_Writer.AutoFlush = true;
				}
				// ファイルサイズが上限に達していたらアクティブファイルを切替える
				else if(m_Writer.BaseStream.Length > m_MaxSize)
				{
					// The active file has grown past the limit, so it is closed and writing
					// switches to the other file.
					m_Writer.Dispose();
					m_Writer=null;
					string path = m_LogFolderPath + Path.DirectorySeparatorChar;
					if(m_File2Active)
					{
						path += FILE1;
						m_File2Active = false;
					}
					else
					{
						path += FILE2;
						m_File2Active = true;
					}
					// Create mode truncates the other file, so its old contents are lost once the
					// writer switches to it.
					m_Writer = new StreamWriter(new FileStream(path,FileMode.Create,FileAccess.Write,FileShare.ReadWrite),System.Text.Encoding.Default);
					m_Writer.AutoFlush = true;
				}
			}
			return m_Writer;
		}

		/// <summary>
		/// ログ出力用スレッドメゾットです。
		/// </summary>
		private void LogWriteThread()
		{
			while(!m_Stop)
			{
				bool failed = false;
				while( m_JobQueue.Count > 0 && !m_Stop && !failed)
				{
					// Peek leaves the message in the queue until the write succeeds, so a failed
					// write does not lose it.
					string message = (string)m_JobQueue.Peek();
					//重複のため消去する。XMLのデバックがしにくくなるのだが
					//解析とかで短い方が見やすい
					message = message.Replace( Environment.NewLine , " ");

					try
					{
						StreamWriter w = GetOpenSDKWriter();
						w.WriteLine(message);
						// Removes the message only after it has been written.
						m_JobQueue.Dequeue();
					}
					catch( System.UnauthorizedAccessException e )
					{
						// ログが書き込めなくなったら
						System.Diagnostics.Trace.WriteLine("File Write Error:"+ e.Message);
						ErrorWriter.WriteLine("LogThread",null,e);
						// An access-denied error stops the thread for good, and later messages
						// stay unwritten.
						m_Stop = true;
					}
					catch( Exception e )
					{
						// Other errors leave the message queued, and it is retried after the next
						// WriteLine pulse.
						System.Diagnostics.Trace.WriteLine("File Write Error:"+ e.Message);
						failed = true;
					}
				}

				if(!m_Stop)
				{
					lock(syncObject)
					{
						// The condition is checked under the lock that WriteLine pulses, so the
						// thread only waits when the queue was empty or the last write failed.
						if( !m_Stop && ( failed || m_JobQueue.Count == 0 ) )
							Monitor.Wait(syncObject);
					}
				}
			}
			// Runs once the loop ends after a stop, closing the file that this thread opened.
			if(m_Writer!=null)
			{
				m_Writer.Close();
				m_Writer.Dispose();
				m_Writer=null;
			}
		}

		/// <summary>
		/// 明示的なオブジェクトの後始末

		/// </summary>
		public void Dispose()
		{
			// Sets the stop flag and then pulses the lock, which wakes a waiting thread so it can
			// see the flag and close its file.
			m_Stop = true;
			lock(syncObject)
			{
				Monitor.Pulse(syncObject);
			}
		}
	}
}
