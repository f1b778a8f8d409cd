/*
 * Keeps a DataCache current by polling a web service on a worker thread and saving each new cache
 * to an XML file in the application folder. The constructor first loads any previously saved file
 * through DataCacheParser and reports it to the handler. Start then launches ThreadMain, which
 * requests once immediately and again after every interval until Stop sets the exit flag. Each
 * request sends the current Version. The server either answers with a reply element, meaning the
 * cache is unchanged, or with a full cache, which is written to the file, parsed into a fresh
 * DataCache and passed to OnNewDataCache.
 */
namespace DataCacheLib
{
	using System;
	using System.Threading;
	using System.Xml;
	using System.Net;
	using System.IO;
	using MirrorPlus.FrameWork.LogManagement;

	public interface IDataCacheEventHandler
	{
		/// <summary>
		/// Called with the newly parsed cache at construction when a saved file exists, and from
		/// the worker thread after each new download; every call here passes an empty strAPL.
		/// </summary>
		void OnNewDataCache( DataCache dcNew, string strAPL );	// Handler function for new datachace
	}

	public class DataCacheManager
	{
		private bool				_isRunning			=	false;
		private	DataCache			_datacache			=	new	DataCache();			//	Some storage for a datacache
		private IDataCacheEventHandler	_eventHandler;							//	Handler function
		private string					_server				=	string.Empty;	//	The name of the ASWD server
		private int						_port;								//	The port of the ASWD servier - eg: 80
		private int						_interval;							//	How long to wait between checks for newdatacache in seconds
		private bool					_exit				=	false;

		/// <summary>
		/// Only waited on with a timeout in ThreadMain, so each wait lasts the full interval unless
		/// something sets the event.
		/// </summary>
		private AutoResetEvent			_threadEvent		=	new AutoResetEvent(false);

		/// <summary>
		/// Builds the path from the application base directory, adding a trailing backslash if it
		/// is missing, then the server name and "_datacachefile.xml"; server "srv" gives
		/// "srv_datacachefile.xml" in that folder. An empty base directory or an exception yields
		/// an empty string.
		/// </summary>
		private string GetDataCacheFile()
		{
			string strFileName = string.Empty;

			try
			{
				string	strPath = AppDomain.CurrentDomain.BaseDirectory;
				if ( strPath != string.Empty )
				{
					if ( strPath[strPath.Length - 1] != '\\' )
						strPath	+=	"\\";
					strFileName = strPath + _server + "_datacachefile.xml";

					return	strFileName;
				}
			}
			catch (Exception e)
			{
				LogManager.Trace( "GetDataCacheFile", e );
			}

			return strFileName;
		}

		/// <summary>
		/// Loads the saved cache synchronously, so the handler may already be called before the
		/// constructor returns and before Start.
		/// </summary>
		public DataCacheManager(string strServer, int Port, int nInterval, IDataCacheEventHandler dcEventHandler)
		{
			_server	=	strServer;
			_port	=	Port;
			_interval	=	nInterval;
			_eventHandler	=	dcEventHandler;
			// Load....
			LoadDataCacheFromFile();
		}

		private void LoadDataCacheFromFile()
		{
			// Get the datacach file .
			try
			{
				string	strDataCacheFile = GetDataCacheFile();

				// Check for one...
				FileInfo	fi	=	new	FileInfo(strDataCacheFile);
				if ( fi.Exists )
				{
					DataCacheParser	dcp	=	new	DataCacheParser();
					// The handler is called only when parsing succeeds; a missing file leaves the
					// empty cache in place.
					if ( dcp.Parse(strDataCacheFile, _datacache)	&&	_eventHandler != null )
					{
						_eventHandler.OnNewDataCache(_datacache, string.Empty );
					}

				}
			}
			catch (Exception	e)
			{
				LogManager.Trace( "LoadDataCacheFromFile", e );
			}
		} 

		// Stop the thread
		public bool Stop()
		{
			// Only sets the exit flag. The worker sees it after its current wait and one more
			// request, so a request can still run after Stop returns.
			if ( _isRunning )
			{
				_exit	 = true;
				_isRunning	=	false;
			}

			return	true;
		}

		// Start a worker thread which checks for datacache changes 
		// every n seconds.
		public bool Start()
		{
			// Start toggles: calling it while running stops the worker instead of starting
			// another.
			if ( !_isRunning )
			{
				Thread thread = new Thread(new ThreadStart(ThreadMain) );
				thread.Start();
				_isRunning	=	true;
				return	true;
			}
			else
			{
				return	Stop();
			}
		}

		// Pseudo Main for workerthread!.  pulls from
		public void ThreadMain()
		{
			try
			{
				// Get it first...
				ExecuteDataCacheRequest();

				// Let the thread sleep for the interval
				do
				{
					// _interval is in seconds, so 30 waits 30000 ms; after each wait a request
					// runs before _exit is checked.
					_threadEvent.WaitOne(_interval*1000, false);
					ExecuteDataCacheRequest();
				} while (!_exit);
			}
			catch (Exception e)
			{
				LogManager.Trace("ThreadMain", e);
			}
		}

		/// <summary>
		/// An empty version, including the one before any cache has been parsed, is sent as "0".
		/// </summary>
		private string	BuildURL()
		{
			string	datacacheversion	=	string.Empty;

			if ( _datacache != null )
				datacacheversion	=	_datacache.Version;

			if ( datacacheversion	==	string.Empty )
				datacacheversion	=	"0";

			string	url	=	"http://"+_server+":"+_port+"/AbacusWebServices/AbacusWebServicesExt.dll";
			url	=	url+"?GetDataCacheFile&version="+datacacheversion;


			return	url;
		}
		//
		//  Builds a URL, makes a request, and stores the response in
		//   the file
		//

		public bool ExecuteDataCacheRequest()
		{
			try
			{
				// Build our url...
				string				strURL	=	BuildURL();

				// Create a webrequest...
				WebRequest	wr	=	WebRequest.Create(strURL);
				// The body is empty, with ContentLength set to 0, so the POST carries only the
				// query string.
				wr.Method = "POST"; // This should be a POST, not a GET.  we don't want to share our datacache
				wr.ContentLength = 0;

				WebResponse	ws	=	wr.GetResponse();
				if ( ws == null )
					return	false;

				//Process response.
				StreamReader	sr	=	new	StreamReader(ws.GetResponseStream());
				// Trimmed so an all-whitespace answer becomes empty, which ProcessDataCache treats
				// as failure.
				string			strResponse	=	sr.ReadToEnd().Trim();
				ws.Close();

				// Now process..this		
				switch (ProcessDataCache(strResponse))
				{
					// 0 means no usable response; 1 means the server replied with a reply element
					// and the current cache stays; 2 means a new cache was saved and parsed into
					// _datacache.
					case 0:
						// Failed to load datacache
						LogManager.Trace("ExecuteDataCacheRequest", TraceCategoryType.Error, "--failed to load datache" );
						return false;
					case 1:
						// server is saying no...
						return	true;
					case 2:
						// Success, We've got a new datacache in the file
						// now load it...
						// Send the new datachache to the handler...
						if ( _eventHandler != null )
						{
							_eventHandler.OnNewDataCache(_datacache, string.Empty );
						}
						return	true;
					default:
						return	false;
				}
			}
			catch (Exception e)
			{
				LogManager.Trace("ExecuteDataCacheRequest error", e);
				return false; 
			}// catch()
		}
		//
		//  Takes the response from the server and does the right thing
		//
		private int	ProcessDataCache(string strResponse)
		{
			// Returns 0 for an empty response or one that is not XML (LoadXml throws), 1 for a
			// reply element at the document root, and 2 after saving and reparsing a full cache.
			if ( strResponse == string.Empty)
				return	0;

			try
			{
				//Get the response <reply> tag
				XmlDocument doc	=	new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(strResponse);
				XmlNode	node = doc.SelectSingleNode("reply");
				if ( node != null)
				{
					string	strStatus	=	string.Empty;
					string	strError	=	string.Empty;
					if ( node.Attributes["status"] != null)
						strStatus	=	node.Attributes["status"].Value;
					if ( node.Attributes["error"] != null)
						strError	=	node.Attributes["error"].Value;

					LogManager.Trace("ProcessDataCache", TraceCategoryType.DetailedTrace, strStatus,strError );

					return	1;
				}
				else
				{
					//No <reply tag> - so its a new datacache...
					System.IO.TextWriter writer	=	new	System.IO.StreamWriter( GetDataCacheFile() );
					// The response is saved before parsing because DataCacheParser reads from a
					// file path; this same file is what the constructor reloads on the next start.
					writer.Write(strResponse);
					writer.Close();

					DataCacheParser	dcp	=	new	DataCacheParser() ;
					// A fresh DataCache replaces the old one instead of being filled again, so
					// parsed sections never pile up duplicates across downloads.
					_datacache	=	new	DataCache();
					dcp.Parse( GetDataCacheFile(), _datacache );

					return	2;
				}
			}
			catch (Exception e)
			{
				LogManager.Trace("ProcessDataCache", e);
				return	0; 
			}// catch()

		}


	}
}
