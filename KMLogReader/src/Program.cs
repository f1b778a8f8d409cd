/*
 * Reads a job log from a networked print device, or from a given file, and turns it into a list of
 * print activities. Main turns the command-line switches into locals and copies the output, upload
 * and retention settings onto a Program instance first, because JobLogReady reads them. In /q
 * mode, Start opens a device session with the job-log server and passes itself in as the
 * IJobLogInterface receiver. In /f mode, Main sends the named file straight to JobLogReady.
 * JobLogReady parses the file, prints each activity, and can write XML, upload, and delete the
 * file.
 */
using System;
using Abacus.Konica;
using AbacusMFPCommonLib;
using System.IO;
using System.Threading;

namespace KMLogReader
{
    class Program : IJobLogInterface
    {
        /// <summary>
        /// Set by Start. Start reads its Error text after the session call, whichever branch ran.
        /// </summary>
        KonicaJobLogServer oServer = null;

        #region Commandline support
        /// <summary>
        /// Switches are read left to right, so a repeated switch takes the last value. Unknown
        /// arguments are skipped. exitCode is never changed, so Main returns 0.
        /// </summary>
        static int Main(string[] args)
        {
            Program konicalr = new Program();
            int exitCode = 0;

            string ipAddress = string.Empty;
            string password = string.Empty;
            string path = string.Empty;
            string serverAddress = string.Empty;
            // Start treats a log port of 0 or below as "no log port" when it sets up the device
            // log.
            int logPort = 50005;

            int uploadPort = 80;
            bool bPokeServer = false;

            string job_log_ready = string.Empty;

            // With no /q or /f switch, the device is queried. If both appear, the later one
            // decides the mode.
            string mode = "/q";
            string strOutputFile = string.Empty;

            bool bRetainFile = true; // default to retain log files

            // A switch that takes a value reads args[argc + 1] and then steps argc past it. For
            // example, "/n 6000" uses two slots, and the loop goes on at the slot after 6000.
            for (int argc = 0; argc < args.Length; argc++)
            {
                switch (args[argc])
                {
                    case "/q": // query device for log, it requires the following parameters
                        mode = args[argc];
                        break;
                    case "/f":
                        mode = args[argc];
                        job_log_ready = args[argc + 1]; // run this job log ready program 
                        argc++;
                        break;
                    case "/i": // machine ip address
                        ipAddress = args[argc + 1];
                        argc++;
                        break;
                    case "/p": // machine password
                        password = args[argc + 1];
                        argc++;
                        break;
                    case "/s":
                        serverAddress = args[argc + 1];
                        argc++;
                        break;

                    case "/n":
                        // If the /n value is not a number, the exception is swallowed and logPort
                        // stays 50005. The value slot is still skipped.
                        try
                        {
                            logPort = Convert.ToInt32(args[argc + 1]);
                        }
                        catch (Exception)
                        {
                        }
                        argc++;
                        break;
                    case "/d": // folder where to store the log
                        path = args[argc + 1]; 
                        argc++;
                        break;
                    case "/t": // HTTP port
                        // As with /n, a bad /t value leaves uploadPort at 80.
                        try
                        {
                            uploadPort = Convert.ToInt32(args[argc + 1]);
                        }
                        catch (Exception)
                        {
                        }
                        argc++;
                        break;
                    case "/r":
                        // Convert.ToBoolean accepts "true" or "false" in any letter case.
                        bPokeServer = Convert.ToBoolean(args[argc + 1]);
                        argc++;
                        break;
                    case "/o":
                        strOutputFile = args[argc + 1];
                        argc++;
                        break;
                    // /x takes no value, so argc is not moved forward here.
                    case "/x":
                        bRetainFile = false;
                        break;
                }
            }

            // These are set before either mode runs, since JobLogReady reads them. In /q mode,
            // that happens through the server session.
            konicalr.m_ServerAddress = serverAddress;
            konicalr.m_ServerPort = uploadPort;
            konicalr.m_OutputFile = strOutputFile;
            konicalr.m_bRetainFiles = bRetainFile;
            if (mode == "/q")
            {
                konicalr.Start(ipAddress, password, logPort, path, bPokeServer);
            }
            // for testing with log job ready program
            else if (mode == "/f")
            {
                konicalr.JobLogReady(true, job_log_ready);
            }

            Thread.Sleep(3000);

            return exitCode;
        }
        #endregion

        /// <summary>
        /// An empty m_ServerAddress turns off the upload. An empty m_OutputFile turns off the XML
        /// file.
        /// </summary>
        public string m_ServerAddress = string.Empty;
        public int m_ServerPort = 80;
        public string m_OutputFile = string.Empty;
        public bool m_bRetainFiles = true;

        #region IJobLogInterface
        /// <summary>
        /// Lists the parsed jobs, then optionally writes XML and uploads. With /x the log file is
        /// deleted even if parsing gave nothing or the upload failed. Returns false only for a
        /// log that is not ready.
        /// </summary>
        public bool JobLogReady(bool bReady, string fileName)
        {
            if (!bReady)
            {
                return false;
            }
            System.Console.WriteLine("job log ready, processing " + fileName);

            KonicaParser kmParser = new KonicaParser();
            // The parser's result and its inner array are both checked for null. When either is
            // null, nothing is printed, written or uploaded, but the deletion step below still
            // runs.
            ActivityList activityList = kmParser.ParseFile(fileName);

            if ((activityList != null) && (activityList._activityList != null))
            {
                System.Console.WriteLine("activity count: " + activityList._activityList.Length);
                
                foreach (Activity activity in activityList._activityList)
                {
                    // Each activity's fields are printed tab-separated. Size is printed as Width x
                    // Length, Copies x Pages, and color sheets over duplex count.
                    System.Console.WriteLine("{0}\t{1}\t{2}\t{3}x{4}\t{5}x{6}\t{7}/{8}\t{9}",
                        activity.document.Name,
                        activity.document.UserName,
                        activity.document.PrintDate,
                        activity.document.Width,
                        activity.document.Length,
                        activity.document.Copies,
                        activity.document.Pages,
                        activity.document.Colorsheets,
                        activity.document.DuplexCount,
                        activity.document.Machinename );
                }

                // A log with zero activities skips both the XML file and the upload.
                if (activityList._activityList.Length > 0)
                {
                    // write activities to file if file name supplied
                    if (!string.IsNullOrEmpty(m_OutputFile))
                    {
                        Console.WriteLine("writing activities to file: {0}", m_OutputFile);
                        // WriteAllText replaces any existing file at that path.
                        File.WriteAllText(m_OutputFile, activityList.ToXml());
                    }

                    // upload activities to REST API server
                    if (!string.IsNullOrEmpty(m_ServerAddress))
                    {
                        // The single server address is used as the list's Ip, Name and Servername.
                        // The port comes from /t.
                        activityList.Ip = m_ServerAddress;
                        activityList.Name = m_ServerAddress;
                        activityList.Port = m_ServerPort;
                        activityList.Servername = m_ServerAddress;

                        System.Console.WriteLine("uploading activities to server: {0}", m_ServerAddress);

                        ActivityUploader uploader = new ActivityUploader(activityList);
                        ActivityUploadResult result = uploader.Upload();
                        if (result.Status)
                        {
                            System.Console.WriteLine("upload done");
                        }
                        else
                        {
                            System.Console.WriteLine("upload failed. {0}", result.ErrorMsg);
                        }
                    }
                }
            }

            // If the delete fails, the error is printed and swallowed, so the method still returns
            // true.
            if (!m_bRetainFiles)
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.ToString());
                }
            }

            return true;
        }
        #endregion

        #region Work Bench Main
        public void Start(string ipAddress, string password, int logport, string path, bool pokeonly)
        {
            // If this is false, InitiateDeviceLog is told there is no log port, but logport is
            // still passed to it.
            bool bLogPortExists = (logport > 0);

            DateTime currentTime = DateTime.Now;
            string szDate = currentTime.ToString("MMdd");
            // Hour, minute and second are joined without zero padding. At 9:05:07 on March 14,
            // szDate is "0314" and szTime is "957", which gives kmlog_0314957.xml.
            string szTime = DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            // The folder from /d is joined with a backslash. With no /d, the path begins with
            // "\kmlog_".
            string filePath = path +"\\kmlog_" + szDate + szTime + ".xml";
            System.Console.WriteLine("file: " + filePath);

            oServer = new KonicaJobLogServer(ipAddress, password, "1.0");
            System.Console.WriteLine("Initializing");
            // Poke or full retrieval is picked by /r, but only after the device log has been set
            // up successfully.
            if (oServer.InitiateDeviceLog(bLogPortExists, logport))
            {
                if (pokeonly)
                {
                    System.Console.WriteLine("poking");
                    oServer.Poke(filePath, this);
                }
                else
                {
                    System.Console.WriteLine("retrieving");
                    oServer.RetrieveDeviceLog(filePath, this);
                }
            }
            else
            {
                System.Console.WriteLine("Init failed");
            }
            // This runs after success or failure, so any error text the server kept is shown in
            // both cases.
            if (oServer.Error.Length > 0)
            {
                System.Console.WriteLine(oServer.Error);
            }
        }
        #endregion
    }
}
