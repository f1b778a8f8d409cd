using System;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.IO;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// print class
    /// </summary>
    /// <remarks></remarks>
    abstract class PrintObjectSender
    {
        /// <summary>
        /// These keys are written as "KEY = value" lines, each ending in CRLF, after the caller's
        /// own PJL.
        /// </summary>
        private const string PJL_PULLPRINTPARAMNUM = "@PJL SET PULLPRINTPARAMNUM";       // PJL which sets the number of Custom Print parameters
        private const string PJL_PULLPRINTPARAM1 = "@PJL SET PULLPRINTPARAM1";           // PJL which sets the first Custom Print value
        private const string PJL_PULLPRINTPARAM2 = "@PJL SET PULLPRINTPARAM2";           // PJL which sets the second Custom Print value
        private const string PJL_PULLPRINTPARAM3 = "@PJL SET PULLPRINTPARAM3";           // PJL which sets the third Custom Print value
        private const string PJL_DRIVERJOBID = "@PJL SET DRIVERJOBID";                   // PJL which sets the rule value of the Device printing ID
        private const string PJL_JOBNAME = "@PJL SET JOBNAME";                           // PJL which sets the job name
        private const string PJL_ENTER_LANGUAGE = "@PJL ENTER LANGUAGE";                 // PJL which sets printing format
        /// <summary>
        /// This value always starts the job ID and is followed by the AppNode.
        /// </summary>
        private const string DRIVERJOBID_FORWARD = "ACDE48";                             // Forward the rule of rule value of the Device printing ID
        /// <summary>
        /// This is appended after the print data only when the file supplied no PJL of its own.
        /// </summary>
        public static byte[] PJL_FOOTER = {0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33, 0x34, 0x35,
                                          0x58, 0x40, 0x50, 0x4a, 0x4c, 0x20, 0x45, 0x4f,
                                          0x4a, 0x0d, 0x0a, 0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33,
                                          0x34, 0x35, 0x58};                             // PJL UEL (Universal Exit Language)

        protected string m_Address;
        protected MFPLogInfo m_MFPLogInfo;

        #region Constructor
        /// <summary>
        /// Generator
        /// </summary>
        /// <param name="address">IP Address of Device</param>
        /// <remarks></remarks>
        public PrintObjectSender(string address)
        {
            // Square brackets around an IPv6 literal are removed, because IPAddress.Parse later
            // expects the bare address. For example, "[fe80::1]" becomes "fe80::1". A
            // one-character string, or one with a bracket on only one side, is kept unchanged. The
            // address must not be null, because Length is read unconditionally.
            string Address = address;
            if (Address.Length > 1)
            {
                if (Address.ToCharArray()[0].Equals('['))
                {
                    if (Address.ToCharArray()[Address.Length - 1].Equals(']'))
                    {
                        Address = Address.Substring(1, Address.Length - 2);
                    }
                }
            }

            m_Address = Address;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Method to send print objects.
        /// </summary>
        /// <param name="fileName">Print job name.</param>
        /// <param name="fileType">Print data type. Set the value excluding UNKNOWN (0) to specify the print data type of the file to be passed.</param>
        /// <param name="fileStream">File stream. Specify a print data file stream. Only files based on 1 MB or less can be specified.</param>
        /// <param name="PJL">PJL stream. Specify the PJL strean to be passed to MFP when print execution is specified. The maximum quota is 1 MB. </param>
        /// <param name="AppNode">Application registration information. Specify 5 digits of hexadecimal number. For specification, refer to API Reference GetScreen, Application registration information. </param>
        /// <param name="port">Port number for sending data. Normally use "0."</param>
        /// <param name="anyParameterList">Print Parameter Value.(Up to 3 digits. If it exceeds 3 digits, it will be a list range check error.) </param>
        /// <returns>Print execution status and the Device printing ID rule.</returns>
        /// <remarks></remarks>
        public abstract ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList);

        /// <summary>
        /// Method to be implemented (for internal printer management control).
        /// </summary>
        /// <param name="fileStream">File Stream</param>
        /// <param name="port">Port number for sending data. Normally use "#L".</param>
        /// <returns>Print execution status and the Device printing ID rule.</returns>
        /// <remarks></remarks>
        public abstract ResultStatus Send(Stream fileStream, int port);

        /// <summary>
        /// Method to generate print information
        /// </summary>
        /// <param name="fileName">Print job name.</param>
        /// <param name="fileType">Print data type. Set the value excluding UNKNOWN (0) to specify the print data type of the file to be passed.</param>
        /// <param name="fileStream">File stream. Specify a print data file stream. Only files based on 1 MB or less can be specified.</param>
        /// <param name="PJL">PJL stream. Specify the PJL strean to be passed to MFP when print execution is specified. The maximum quota is 1 MB. </param>
        /// <param name="AppNode">Application registration information. Specify 5 digits of hexadecimal number. For specification, refer to API Reference GetScreen, Application registration information. </param>
        /// <param name="anyParameterList">Print Parameter Value.(Up to 3 digits. If it exceeds 3 digits, it will be a list range check error.) </param>
        /// <returns>Print information</returns>
        /// <remarks></remarks>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // This builds the same byte sequence that RawPrintObjectSender sends, but into memory
            // and without a socket.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            #region Input check
            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.UNKNOWN)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                PrintData printStream = new PrintData();
                printStream.PrintStream = new MemoryStream();

                PJLData pjlData = this.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);

                // Print data
                fileStream.Position = 0;
                long pjlLength = PJLRemover.RemovePJL(fileStream);

                // The 1024-byte chunks only affect copy speed. The output is identical to the
                // socket path, which uses 32000-byte chunks.
                byte[] b = new byte[1024];
                int nReadSize = 0;

                while ((nReadSize = pjlData.PJLStream.Read(b, 0, 1024)) > 0)
                {
                    printStream.PrintStream.Write(b, 0, nReadSize);
                }

                // Copying resumes after any PJL already in the file, so only the generated header
                // precedes the body.
                fileStream.Position = pjlLength;

                while ((nReadSize = fileStream.Read(b, 0, 1024)) > 0)
                {
                    printStream.PrintStream.Write(b, 0, nReadSize);
                }
                if (pjlLength == 0)
                {
                    printStream.PrintStream.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
                }

                // The result is rewound so callers can read it from the beginning without seeking
                // first.
                printStream.PrintStream.Position = 0;
                printStream.DriverJobID = pjlData.DriverJobID;

                return printStream;
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }
        }

        /// <summary>
        /// Method to generate PJL information.
        /// </summary>
        /// <param name="fileName">Print job name.</param>
        /// <param name="fileType">Print data type. Set the value excluding UNKNOWN (0) to specify the print data type of the file to be passed.</param>
        /// <param name="PJL">PJL stream. Specify the PJL strean to be passed to MFP when print execution is specified. The maximum quota is 1 MB. </param>
        /// <param name="AppNode">Application registration information. Specify 5 digits of hexadecimal number. For specification, refer to API Reference GetScreen, Application registration information. </param>
        /// <param name="anyParameterList">Print Parameter Value.(Up to 3 digits. If it exceeds 3 digits, it will be a list range check error.) </param>
        /// <returns>PJL ( MemoryStream) finally passed and Device printing ID rule</returns>
        /// <remarks></remarks>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            #region Input check
            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.UNKNOWN)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                PJLData pjlData = new PJLData();
                MemoryStream retPJLStream = new MemoryStream();

                // Copy PJL
                PJL.Position = 0;
                // The whole caller PJL is read at once. Its length is cast to int, so a stream
                // over 2 GB cannot be handled here.
                byte[] pjlBuf = new byte[PJL.Length];
                // If the PJL stream is empty, nothing is added: the returned stream is empty and
                // DriverJobID stays null.
                if (PJL.Read(pjlBuf, 0, (int)PJL.Length) > 0)
                {
                    retPJLStream.Write(pjlBuf, 0, pjlBuf.Length);

                    // Add begin PJL
                    string strPJL = string.Empty;
                    // PARAMNUM is written for any non-null list, including an empty one, which
                    // gives "= 0".
                    if (anyParameterList != null)
                    {
                        strPJL += PJL_PULLPRINTPARAMNUM + " = " + anyParameterList.Length + "\r\n";
                    }
                    if (anyParameterList != null)
                    {
                        if (anyParameterList.Length > 0)
                        {
                            // Each parameter is written as a plain decimal integer, for example
                            // "@PJL SET PULLPRINTPARAM1 = 5".
                            strPJL += PJL_PULLPRINTPARAM1 + " = " + anyParameterList[0].ToString() + "\r\n";
                        }
                        if (anyParameterList.Length > 1)
                        {
                            strPJL += PJL_PULLPRINTPARAM2 + " = " + anyParameterList[1].ToString() + "\r\n";
                        }
                        if (anyParameterList.Length > 2)
                        {
                            strPJL += PJL_PULLPRINTPARAM3 + " = " + anyParameterList[2].ToString() + "\r\n";
                        }
                    }
                    
                    // Add Device printing ID
                    pjlData.DriverJobID = this.CreateDriverJobID(AppNode);
                    // The job ID and the job name are quoted. The fileName is inserted as given,
                    // with no escaping of embedded quotes.
                    strPJL += PJL_DRIVERJOBID + " = " + "\"" + pjlData.DriverJobID + "\"" + "\r\n";

                    strPJL += PJL_JOBNAME + " = " + "\"" + fileName + "\"" + "\r\n";

                    if ((fileType != PrintFileTypes.NoOutput) && (fileType != PrintFileTypes.XPS))
                    {
                        // The language name is the enum member name as returned by ToString().
                        strPJL += PJL_ENTER_LANGUAGE + " = " + fileType.ToString() + "\r\n";
                    }

                    // insert PJL
                    byte[] bufPJL = Encoding.UTF8.GetBytes(strPJL);
                    retPJLStream.Write(bufPJL, 0, bufPJL.Length);

                    // The stream is rewound so that callers can read the header straight away.
                    retPJLStream.Position = 0;
                }
                pjlData.PJLStream = retPJLStream;

                return pjlData;
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }
        }

        /// <summary>
        /// Method to create Device printing ID
        /// </summary>
        /// <param name="AppNode">Application registration information.</param>
        /// <returns>Device printing ID</returns>
        /// <remarks></remarks>
        protected string CreateDriverJobID(string AppNode)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Example: "ACDE48" + "2000A" = "ACDE482000A" (11 chars), which is padded with one "0"
            // to 12 chars. An AppNode longer than 6 chars receives no padding and is never
            // truncated.
            string retDriverJobID = DRIVERJOBID_FORWARD + AppNode;

            int length = 12 - retDriverJobID.Length;
            while (length-- > 0)
            {
                retDriverJobID += "0";
            }

            // This uses UTC, so IDs do not depend on the device's time zone. The year is not
            // included.
            DateTime dt = DateTime.Now.ToUniversalTime();
            // Each part is in hex. For example, December 31 at 23:59:58.999 gives "0C", "1F",
            // "17", "3B", "3A" and "03E7", which with a 12-char prefix makes a 26-char ID.
            retDriverJobID += dt.Month.ToString("X2");
            retDriverJobID += dt.Day.ToString("X2");
            retDriverJobID += dt.Hour.ToString("X2");
            retDriverJobID += dt.Minute.ToString("X2");
            retDriverJobID += dt.Second.ToString("X2");
            // Milliseconds take 4 hex digits, because values up to 999 (0x3E7) need more than two.
            retDriverJobID += dt.Millisecond.ToString("X4");

            return retDriverJobID;
        }
        #endregion

        /// <summary>
        /// Setter for the log security settings property
        /// </summary>
        /// <remarks>
        /// Log security settings.
        /// It is the value in which sets a class parameter of "MFPLog".
        /// Setter available
        /// </remarks>
        public MFPLogInfo MFPLogInfo
        {
            // The property is write-only. Until it is set, the trace calls receive a null log
            // setting.
            set { this.m_MFPLogInfo = value; }
        }
    }
}
