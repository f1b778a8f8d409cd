/*
 * Reads a device job-log XML document and turns each LogRec record into one Activity in an
 * ActivityList. ParseFile reads the file text and passes it to Parse, which calls parseKonicaLog.
 * That method replaces the shared konicaLogInfo store, lets parse_Konica fill it from the XML, and
 * then lets prepareActivities map the stored records into the returned list. The two passes share
 * data only through konicaLogInfo, so prepareActivities must run after parse_Konica on the same
 * instance. Parse and each stage below it catch and log their own exceptions and report failure as
 * null or false, while ParseFile lets file-read errors reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
namespace Abacus.Konica {
	using System.Collections.Generic;
	using AbacusMFPCommonLib;
	using MirrorPlus.FrameWork.LogManagement;
	/// <summary>
	/// Turns one job log into an ActivityList. Parsed records are kept in konicaLogInfo, which is
	/// recreated for every Parse or ParseFile call on the same instance, so the list built from
	/// them holds only the records of the log just parsed.
	/// </summary>
	public class KonicaParser {
		/// <summary>
		/// Element names of a job history list. Each constant is the literal tag text, so its
		/// value, not its name, is what must match the XML.
		/// </summary>
		internal const string KONICA_XML_TAG_JOB_HISTORYLIST = "JobHistoryList";
		/// <summary>
		/// This value is also assigned as Activity.Type for print records, so editing it changes
		/// the reported job type as well as any tag match.
		/// </summary>
		internal const string KONICA_XML_TAG_JOB_PRINT = "Print";
		internal const string KONICA_XML_TAG_JOB_JOBHISTORY = "JobHistory";
		internal const string KONICA_XML_TAG_JOB_JOBID = "JobID";
		internal const string KONICA_XML_TAG_JOB_JOBCOMMONMODE = "JobCommonMode";
		internal const string KONICA_XML_TAG_JOB_JOBNAME = "JobName";
		internal const string KONICA_XML_TAG_JOB_USERNAME = "UserName";
		internal const string KONICA_XML_TAG_JOB_JOBNUMBER = "JobNumber";
		internal const string KONICA_XML_TAG_JOB_COPYNUMBER = "CopyNumber";
		internal const string KONICA_XML_TAG_JOB_DOCUMENTNUMBER = "DocumentNumber";
		internal const string KONICA_XML_TAG_JOB_KINDOFJOB = "KindOfJob";
		internal const string KONICA_XML_TAG_JOB_JOBTYPE = "JobType";
		internal const string KONICA_XML_TAG_JOB_JOBTIME = "JobTime";
		internal const string KONICA_XML_TAG_JOB_CREATETIME = "CreateTime";
		internal const string KONICA_XML_TAG_JOB_YEAR = "Year";
		internal const string KONICA_XML_TAG_JOB_MONTH = "Month";
		internal const string KONICA_XML_TAG_JOB_DAY = "Day";
		internal const string KONICA_XML_TAG_JOB_HOUR = "Hour";
		internal const string KONICA_XML_TAG_JOB_MINUTE = "Minute";
		internal const string KONICA_XML_TAG_JOB_PAPEROUTPUT2 = "PaperOutput2";
		/// <summary>
		/// Element names for tray and device input layouts, given as literal tag text.
		/// </summary>
		internal const string KONICA_XML_TAG_TRAY = "Tray";
		internal const string KONICA_XML_TAG_MFP = "MFP";
		internal const string KONICA_XML_TAG_TRAY_DEVICEINFO = "DeviceInfo";
		internal const string KONICA_XML_TAG_TRAY_INPUT = "Input";
		internal const string KONICA_XML_TAG_TRAY_TRAYLIST = "TrayList";

		internal const string KONICA_XML_TAG_TRAY_CURRENTPAPER = "CurrentPaper";
		internal const string KONICA_XML_TAG_TRAY_NAME = "Name";
		internal const string KONICA_XML_TAG_TRAY_SIZE = "Size";
		internal const string KONICA_XML_TAG_TRAY_SIZECODE = "SizeCode";
		internal const string KONICA_XML_TAG_TRAY_SECONDSIDE = "SecondSide";

		//Konica xml tags  job log
		internal const string KONICA_XML_TAG_LOG = "Log";
		/// <summary>
		/// Top-level sections under the Log root. parse_Konica reads these header sections and the
		/// LogRec search with string literals of the same text, not through these constants, so
		/// changing a constant here does not change what is read.
		/// </summary>
		internal const string KONICA_XML_TAG_LOGVER = "LogVer";
		internal const string KONICA_XML_TAG_MAJOR = "Major";
		internal const string KONICA_XML_TAG_MINOR = "Minor";
		internal const string KONICA_XML_TAG_LOGCOLINF = "LogColInf";
		/// <summary>
		/// The constant is named ColTime but its text is "ColTim", and the text is what the XML
		/// must contain.
		/// </summary>
		internal const string KONICA_XML_TAG_ColTime = "ColTim";
		internal const string KONICA_XML_TAG_SYSINFO = "SysInf";
		internal const string KONICA_XML_TAG_DEVTYPE = "DevTyp";
		internal const string KONICA_XML_TAG_DEVNAME = "DevNam";
		internal const string KONICA_XML_TAG_IP = "IP";
		internal const string KONICA_XML_TAG_MAC = "Mac";
		internal const string KONICA_XML_TAG_DNS = "DNS";
		internal const string KONICA_XML_TAG_SN = "SN";

		/// <summary>
		/// Per-record tags. From here on parse_Konica reads children through these constants, so
		/// their text must match element names exactly, case included, because XML element names
		/// are compared case-sensitively.
		/// </summary>
		internal const string KONICA_XML_TAG_LOGREC = "LogRec";
		internal const string KONICA_XML_TAG_LOGINF = "LogInf";
		internal const string KONICA_XML_TAG_ID = "ID";
		internal const string KONICA_XML_TAG_LOGTYPE = "LogTyp";
		internal const string KONICA_XML_TAG_JOBINF = "JobInf";
		internal const string KONICA_XML_TAG_NO = "No";
		internal const string KONICA_XML_TAG_SUBSCENARIOID = "SubScenarioID";
		internal const string KONICA_XML_TAG_TYP = "Typ";
		internal const string KONICA_XML_DRVJOBID = "DrvJobID";
		/// <summary>
		/// Named ENDTIME, but the text is "EntTim". The value read through it becomes PrintDate.
		/// </summary>
		internal const string KONICA_XML_TAG_ENDTIME = "EntTim";
		internal const string KONICA_XML_TAG_FINTIME = "FinTim";

		internal const string KONICA_XML_OPEINF = "OpeInf";
		internal const string KONICA_XML_CODE = "Code";
		internal const string KONICA_XML_NAM = "Nam";
		internal const string KONICA_XML_EXTSRVNAM = "ExtSrvNam";
		internal const string KONICA_XML_TRCCODE = "TrcCode";
		/// <summary>
		/// The text is "TrcName". It is used for the trace name under both OperationInf/OpeInfo and
		/// JobInf/OpeInf, while the matching code tag is "TrcCode".
		/// </summary>
		internal const string KONICA_XML_TRCNAM = "TrcName";
		internal const string KONICA_XML_CARDID = "CardID";
		internal const string KONICA_XML_IF = "IF";

		internal const string KONICA_XML_APPINF = "AppInf";
		internal const string KONICA_XML_APPID = "AppID";
		internal const string KONICA_XML_SESSIONID = "SessionID";

		internal const string KONICA_XML_JOBRESINF = "JobResInf";
		internal const string KONICA_XML_RES = "Res";

		internal const string KONICA_XML_SCPROC = "ScProc";
		internal const string KONICA_XML_ACTINF = "ActInf";
		internal const string KONICA_XML_ScPgInf = "ScPgInf";
		internal const string KONICA_XML_SIZE = "Size";
		internal const string KONICA_XML_SIZEX = "SizeX";
		internal const string KONICA_XML_SIZEY = "SizeY";
		internal const string KONICA_XML_COLMODE = "ColMode";
		internal const string KONICA_XML_DPI = "Dpi";
		internal const string KONICA_XML_PG = "Pg";
		internal const string KONICA_XML_STTIM = "StTim";
		internal const string KONICA_XML_STTIME = "StTime";
		/// <summary>
		/// Same text as KONICA_XML_TAG_FINTIME. The job-level finish time is read through that
		/// constant, and ActInf finish times are read through this one.
		/// </summary>
		internal const string KONICA_XML_FINTIM = "FinTim";
		internal const string KONICA_XML_INPG = "InPg";

		internal const string KONICA_XML_PRTPROC = "PrtProc";
		internal const string KONICA_XML_OUTSETS = "OutSets";
		internal const string KONICA_XML_COMPG = "CompPg";
		internal const string KONICA_XML_COMPSETS = "CompSets";
		internal const string KONICA_XML_PRPGINF = "PrPgInf";
		internal const string KONICA_XML_OUTPG = "OutPg";
		internal const string KONICA_XML_DUPRT = "DupPrt";
		internal const string KONICA_XML_PRTPAPERINF = "PrtPaperInf";

		internal const string KONICA_XML_PAPERTRAY = "PaperTray";
		internal const string KONICA_XML_MEDIA = "Media";
		internal const string KONICA_XML_WIT = "Wit";
		internal const string KONICA_XML_IDX = "Idx";
		internal const string KONICA_XML_COL = "Col";
		internal const string KONICA_XML_ETC = "Etc";
		internal const string KONICA_XML_OUTTRAY = "OutTray";
		internal const string KONICA_XML_FINISHING = "Finishing";
		internal const string KONICA_XML_TRAY = "Tray";
		internal const string KONICA_XML_PQ = "Pq";
		/// <summary>
		/// Name and text differ: the text "CntInf" is the element whose TotalDup child becomes the
		/// activity's DuplexCount.
		/// </summary>
		internal const string KONICA_XML_CCTINF = "CntInf";
		internal const string KONICA_XML_TOTALDUPE = "TotalDup";
		internal const string KONICA_XML_FAXPROC = "FaxProc";
		internal const string KONICA_XML_FAXPROCTX = "FaxProcTX";
		internal const string KONICA_XML_FAXPROCRX = "FaxProcRX";
		/// <summary>
		/// Named RELJOBNAME, but the text is "RelJobNo". It is read into JobInfo.RelJobName.
		/// </summary>
		internal const string KONICA_XML_RELJOBNAME = "RelJobNo";
		/// <summary>
		/// Same text as KONICA_XML_ScPgInf. The scan page search passes the literal "ScPgInf"
		/// rather than either constant.
		/// </summary>
		internal const string KONICA_XML_SCPGINF = "ScPgInf";
		internal const string KONICA_XML_PRTPROCRX = "PrtProcRX";
		internal const string KONICA_XML_PRTDETAILSRX = "PrtDetailRX";

		internal const string KONICA_XML_STTIMERX = "StTimRX";
		internal const string KONICA_XML_FINTIMERX = "FinTimRX";
		internal const string KONICA_XML_FILENAME = "FileNam";
		internal const string KONICA_XML_DESINF = "DesInf";
		internal const string KONICA_XML_PROTOCOL = "Protocol";
		internal const string KONICA_XML_PORT = "Port";
		internal const string KONICA_XML_OPERATIONINF = "OperationInf";
		internal const string KONICA_XML_TIM = "Tim";
		/// <summary>
		/// "OpeInfo" is the operator block under OperationInf. The job-level operator block uses
		/// "OpeInf" (KONICA_XML_OPEINF), and each path reads only its own tag.
		/// </summary>
		internal const string KONICA_XML_OPERINFO = "OpeInfo";
		/// <summary>
		/// "ExtSvrName" is read only under OperationInf/OpeInfo. The JobInf/OpeInf block uses
		/// "ExtSrvNam" instead.
		/// </summary>
		internal const string KONICA_XML_EXTSERVERINFO = "ExtSvrName";
		internal const string KONICA_XML_INPGINF = "InPgInf";

		internal const string KONICA_XML_PROCNETTX = "ProcNetTX";
		internal const string KONICA_XML_FILEINFTX = "FileInfTX";
		internal const string KONICA_XML_TIMTX = "TimTX";
		internal const string KONICA_XML_ST = "St";
		internal const string KONICA_XML_FIN = "Fin";
		internal const string KONICA_XML_DETAILTX = "DetailTX";
		internal const string KONICA_XML_PAGEINFTX = "PgInfTX";
		internal const string KONICA_XML_LINE = "Line";
		/// <summary>
		/// Text "F" is read from DetailTX into DetailTX.FInfo.
		/// </summary>
		internal const string KONICA_XML_FINFO = "F";
		/// <summary>
		/// Named SANDINFO, but the text is "SndID". It is read from DetailTX into DetailTX.SndID.
		/// </summary>
		internal const string KONICA_XML_SANDINFO = "SndID";
		/// <summary>
		/// Fax page entries take their page count from this "PgTX" child, where the other page
		/// lists use "Pg".
		/// </summary>
		internal const string KONICA_XML_PGTX = "PgTX";
		//FILE Parsing objects
		KonicaLogInfo konicaLogInfo=new KonicaLogInfo();
		/// <summary>
		/// Takes no arguments. The record store is replaced at the start of every parse, so one
		/// instance can parse several logs in turn. Two calls running at once on one instance would
		/// share and replace the same konicaLogInfo.
		/// </summary>
		public KonicaParser() {
		}
		//parseFile fn()
		public ActivityList ParseFile(string inputFile) {
			// This read is outside any try block, so a missing or unreadable file raises its
			// exception to the caller instead of being logged. Only failures in Parse itself are
			// trapped.
			string inputXml = System.IO.File.ReadAllText(inputFile);
			// Any text read, including an empty file, goes on to Parse. An empty string is not
			// null, so it reaches the XML loader, fails there, and the call returns null.
			return Parse(inputXml);
		}

		/// <summary>
		/// Returns null when inputXml is null, when the XML cannot be loaded, or when an exception
		/// escapes. A well-formed document with no "Log" root gives a non-null list with no records
		/// instead.
		/// </summary>
		public ActivityList Parse(string inputXml) {
			// Stays null unless parseKonicaLog returns a list, so a null input skips parsing and
			// returns null without logging.
			ActivityList actList = null;
			try {
				if (inputXml != null) {
					actList = parseKonicaLog(inputXml);
				}
			} catch (Exception ex) {
				// The exception is only logged, so the caller sees the null set above and gets no
				// detail about the failure.
				LogManager.Trace("KonicaParser::Parse failed", ex);
			}
			return actList;
		}
		/// <summary>
		/// Resets the record store, parses the text into it, then builds the activities. The reset
		/// comes first so that records from an earlier call on the same instance are not carried
		/// into this list. The result is null when parse_Konica reports false or when an exception
		/// escapes either step.
		/// </summary>
		private ActivityList parseKonicaLog(string inPutXml) {
			ActivityList konicaActList = null;
			try {
				konicaLogInfo = new KonicaLogInfo();
				// parse_Konica returns true even when the root or every section is missing. False
				// only means the XML could not be loaded or walked.
				if (parse_Konica(inPutXml) == true) {
					// prepareActivities reads konicaLogInfo, which parse_Konica has just filled,
					// so these two calls must stay in this order.
					konicaActList = prepareActivities();
				}
			} catch (Exception ex) {
				LogManager.Trace("KonicaParser::parseKonicaLog failed", ex);
			}
			return konicaActList;
		}
		/// <summary>
		/// Maps each parsed LogRec to one Activity. If an exception is thrown before the final
		/// ToArray, the returned list has no activity array assigned, and the records built so far
		/// are dropped.
		/// </summary>
		private ActivityList prepareActivities() {
			// The list is created before the try block, so a failure part way through still
			// returns a non-null list to parseKonicaLog rather than null.
			ActivityList actList = new ActivityList();
			try {
				List<Activity> activities = new List<Activity>();
				if (konicaLogInfo != null) {
					string deviceIp = string.Empty;
					string deviceSerial = string.Empty;
					string jobStatus = string.Empty;
					// sysColInf is always created by the KonicaLogInfo constructor, so this test
					// always passes. Serial and IP stay null when the SysInf element is absent.
					if (konicaLogInfo.sysColInf != null) {
						deviceSerial = konicaLogInfo.sysColInf.Sn;
						deviceIp = konicaLogInfo.sysColInf.IP;
					}
					Int32 count = 0;
					// Every LogRec gives exactly one Activity, whatever its LogTyp or Typ. A
					// record of an unknown kind still comes out carrying only the device, ID, job
					// ID, date and status.
					foreach (LogRec oLogRec in konicaLogInfo.lstLogRec) {
						// Device serial and IP are copied onto each activity from the single
						// SysInf section, so all records of one log report the same device.
						Activity act = new Activity();
						act.Devserial = deviceSerial;
						act.Source = "Konica";
						act.Flags = 0;
						act.document.Device = deviceIp;
						string sJobType = string.Empty;
						// logInfo is never null after LogRec's constructor. When LogInf is absent,
						// ID and LogType stay null, and the type-specific block below is skipped
						// because null never equals "1".
						if (oLogRec.logInfo != null) {
							act.ID = oLogRec.logInfo.ID;
							sJobType = oLogRec.logInfo.LogType;
						}
						// LogRec always creates its JobInfo and the nested objects, so these null
						// checks never skip a branch. Missing XML elements show up as null strings
						// instead.
						if (oLogRec.jobInfo != null) {
							act.JobID = oLogRec.jobInfo.DrvJobId;
							// The driver job ID takes precedence. The device job number "No" is
							// used only when DrvJobID is absent or empty.
							if (string.IsNullOrEmpty(act.JobID))
								act.JobID = oLogRec.jobInfo.No;
							// PrintDate is the raw EntTim text for every record kind, and the scan
							// branch assigns the same value again.
							act.document.PrintDate = oLogRec.jobInfo.EntTime;
							if (oLogRec.jobInfo.jobResInfo != null) {
								if (oLogRec.jobInfo.jobResInfo.Res != null) {
									// Status is set only for a result text of exactly "0". Any
									// other value, or a missing Res, leaves Activity's own default
									// status.
									if (oLogRec.jobInfo.jobResInfo.Res == "0")
										act.Status = "Completed";
								}
							}
							// Type-specific fields (pages, copies, colour, size, user) are filled
							// only when LogTyp is "1". Records with any other LogTyp keep only the
							// common fields set above.
							if (sJobType == "1") {
								// Typ is compared as exact text, so values such as "01" or " 1"
								// with spaces match no branch, and the activity keeps only the
								// common fields.
								if (oLogRec.jobInfo.Type == "1") {  //copy
									act.Type = "copy";
									#region prtProc in0th
									// The counts start at 0, and TryParse also writes 0 when the
									// text is null or not an integer, so a missing ActInf child
									// always reads as 0.
									Int32 inPages = 0;
									Int32 compPages = 0;
									Int32 outPages = 0;
									Int32 compOutPages = 0;
									if (oLogRec.jobInfo.opeInfo != null) {
										// The user name comes from JobInf/OpeInf/Nam and is null
										// when that element is missing.
										act.document.UserName = oLogRec.jobInfo.opeInfo.Name;
									}
									// A copy job has no file name in the log, so the name is built
									// from the job ID, for example "Copy Job 42".
									act.document.Name = "Copy Job " + act.JobID;
									if (oLogRec.jobInfo.prtProc != null) {
										if (oLogRec.jobInfo.prtProc.actInf != null) {
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.InPg, out inPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.CompPage, out compPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.OutSets, out outPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.CompSets, out compOutPages);
											// When all requested sets completed (OutSets equals
											// CompSets), the job is counted as InPg pages times
											// OutSets copies. Example: InPg 5, OutSets 3, CompSets
											// 3 gives 5 pages and 3 copies. Otherwise the
											// completed page count is billed as a single copy.
											// Example: OutSets 3, CompSets 2, CompPg 10 gives 10
											// pages and 1 copy. Unparsable values become 0, so two
											// missing counts compare as equal and take the first
											// branch.
											if (outPages == compOutPages) {
												act.document.Pages = inPages;
												act.document.Copies = outPages;
											} else {
												act.document.Pages = compPages;
												act.document.Copies = 1;
											}
										}
										// listPageInf is never null, so this block always runs.
										// With no PrPgInf entries the loop body is skipped: width,
										// length and colour are not assigned, Colorsheets becomes
										// 0, and DuplexCount is still read from CntInf.
										if (oLogRec.jobInfo.prtProc.listPageInf != null) {
											Double pageWidth = 0.0D;
											Double pageLength = 0.0D;
											Int32 pageColor = 0;
											Int32 pageCount = 0;
											Int32 pgCnt = 0;
											// Example: an entry with ColMode 1 and Pg 4 followed
											// by one with ColMode 2 and Pg 6 gives Colorsheets 4.
											// Color ends as 2, taken from the last entry.
											Int32 colorCount = 0;
											// Width, length and colour are overwritten on each
											// pass, so the activity keeps the values of the last
											// page entry. Only Colorsheets accumulates across
											// entries.
											foreach (PageInfo oPageInfo in oLogRec.jobInfo.prtProc.listPageInf) {
												// Double.TryParse uses the current culture. A
												// decimal point the culture does not accept makes
												// the parse fail, and the size becomes 0.
												Double.TryParse(oPageInfo.SizeX, out pageWidth);
												Double.TryParse(oPageInfo.SizeY, out pageLength);
												Int32.TryParse(oPageInfo.ColMode, out pageColor);
												Int32.TryParse(oPageInfo.Pg, out pgCnt);
												// The logged size is scaled by 10. Example: SizeX
												// "21.0" is stored as 210.
												act.document.Width = pageWidth * 10;
												act.document.Length = pageLength * 10;
												act.document.Color = pageColor;
												pageCount += pgCnt;
												// Only a ColMode of exactly 1 counts the entry's Pg
												// pages as colour. A missing or unparsable ColMode
												// parses to 0 and counts nothing.
												if (pageColor == 1) {
													colorCount += pgCnt;
												}
											}
											act.document.Colorsheets = colorCount;
											if (oLogRec.jobInfo.prtProc.cntInf != null) {
												// TryParse writes straight into DuplexCount. A
												// missing or unparsable TotalDup sets it to 0 rather
												// than leaving an earlier value.
												Int64.TryParse(oLogRec.jobInfo.prtProc.cntInf.TotalDup, out act.document.DuplexCount);
											}
										}
									}
									#endregion
								} else if (oLogRec.jobInfo.Type == "2") { //print
									// The print type string is the tag constant "Print",
									// capitalised, unlike "copy", "scan" and "fax".
									act.Type = KONICA_XML_TAG_JOB_PRINT;
									#region prtProc in1st
									// Counting follows the copy branch exactly. A change to the
									// pages and copies rule there has to be made here too, or
									// print and copy totals will be computed differently.
									Int32 inPages = 0;
									Int32 compPages = 0;
									Int32 outPages = 0;
									Int32 compOutPages = 0;
									if (oLogRec.jobInfo.opeInfo != null) {
										act.document.UserName = oLogRec.jobInfo.opeInfo.Name;
									}
									if (oLogRec.jobInfo.prtProc != null) {
										if (oLogRec.jobInfo.prtProc.actInf != null) {
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.InPg, out inPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.CompPage, out compPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.OutSets, out outPages);
											Int32.TryParse(oLogRec.jobInfo.prtProc.actInf.CompSets, out compOutPages);
											// Example: OutSets 2, CompSets 0 and CompPg 7 take the
											// else branch and give 7 pages as 1 copy.
											if (outPages == compOutPages) {
												act.document.Pages = inPages;
												act.document.Copies = outPages;
											} else {
												act.document.Pages = compPages;
												act.document.Copies = 1;
											}
										}
										if (oLogRec.jobInfo.prtProc.listPageInf != null) {
											Double pageWidth = 0.0D;
											Double pageLength = 0.0D;
											Int32 pageColor = 0;
											Int32 pageCount = 0;
											Int32 pgCnt = 0;
											Int32 colorCount = 0;
											// The page entries here are the PrPgInf elements
											// collected under PrtProc. As in the copy branch, the
											// size and colour of the last entry are the ones kept.
											foreach (PageInfo oPageInfo in oLogRec.jobInfo.prtProc.listPageInf) {
												Double.TryParse(oPageInfo.SizeX, out pageWidth);
												Double.TryParse(oPageInfo.SizeY, out pageLength);
												Int32.TryParse(oPageInfo.ColMode, out pageColor);
												Int32.TryParse(oPageInfo.Pg, out pgCnt);
												act.document.Width = pageWidth * 10;
												act.document.Length = pageLength * 10;
												act.document.Color = pageColor;
												pageCount += pgCnt;
												if (pageColor == 1) {
													colorCount += pgCnt;
												}
											}
											act.document.Colorsheets = colorCount;
											if (oLogRec.jobInfo.prtProc.cntInf != null) {
												Int64.TryParse(oLogRec.jobInfo.prtProc.cntInf.TotalDup, out act.document.DuplexCount);
											}
										}
										// prtProcRX is always constructed, so the document name
										// comes from FileNam and is null when the received-print
										// block is absent. No fallback name is applied to print
										// jobs.
										if (oLogRec.jobInfo.prtProcRX != null) {
											if (oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf != null) {
												act.document.Name = oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.FileName;
												if (oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.prtDetailRX != null) {
													// Machinename is filled from PrtDetailRX/DesInf and
													// is null when that element is absent.
													act.document.Machinename = oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.prtDetailRX.DesInf;
												}
											}
										}
									}
									#endregion
								} else if (oLogRec.jobInfo.Type == "3") { //scan
									act.Type = "scan";
									act.document.PrintDate = oLogRec.jobInfo.EntTime;
									if (oLogRec.jobInfo.opeInfo != null) {
										act.document.UserName = oLogRec.jobInfo.opeInfo.Name;
									}
									// Scan size, colour and page totals come only from ScPgInf
									// entries. The ScProc ActInf values are not consulted here.
									if (oLogRec.jobInfo.scProc != null) {
										if (oLogRec.jobInfo.scProc.listPageInf != null) {
											Double pageWidth = 0.0D;
											Double pageLength = 0.0D;
											Int32 pageColor = 0;
											Int32 pageCount = 0;
											Int32 pgCnt = 0;
											Int32 colorCount = 0;
											foreach (PageInfo oPageInfo in oLogRec.jobInfo.scProc.listPageInf) {
												Double.TryParse(oPageInfo.SizeX, out pageWidth);
												Double.TryParse(oPageInfo.SizeY, out pageLength);
												Int32.TryParse(oPageInfo.ColMode, out pageColor);
												Int32.TryParse(oPageInfo.Pg, out pgCnt);
												act.document.Width = pageWidth * 10;
												act.document.Length = pageLength * 10;
												act.document.Color = pageColor;
												pageCount += pgCnt;
												if (pageColor == 1) {
													colorCount += pgCnt;
												}
											}
											// A scan always counts as one copy. Pages are the sum
											// of Pg over all ScPgInf entries. Example: entries
											// with Pg 3 and 2 give 5 pages.
											act.document.Copies = 1;
											act.document.Pages = pageCount;
											act.document.Colorsheets = colorCount;
										}
									}
									if (oLogRec.jobInfo.procNetTX != null) {
										// procNetTX and fileInfTX are always constructed, so this
										// runs for every scan. Name is null when FileInfTX/Nam is
										// absent, and that case falls through to the generated
										// name.
										act.document.Name = oLogRec.jobInfo.procNetTX.fileInfTX.Name;
									}
									if (string.IsNullOrEmpty(act.document.Name)) {
										// The fallback uses the log record ID, not the job ID used
										// for copy names, for example "Scan Job 17".
										act.document.Name = "Scan Job " + act.ID;
									}
								} else if (oLogRec.jobInfo.Type == "4") { //fax
									// Fax records set no user, copy count or document name. Pages
									// are the sum of the PgTX values read into each page entry.
									act.Type = "fax";
									// FaxProc exists on every JobInfo, and its page list holds the
									// PgInfTX entries. An empty list gives 0 pages and 0 colour
									// sheets.
									if (oLogRec.jobInfo.faxProc != null) {
										if (oLogRec.jobInfo.faxProc.listPageInf != null) {
											Double pageWidth = 0.0D;
											Double pageLength = 0.0D;
											Int32 pageColor = 0;
											Int32 pageCount = 0;
											Int32 pgCnt = 0;
											Int32 colorCount = 0;
											foreach (PageInfo oPageInfo in oLogRec.jobInfo.faxProc.listPageInf) {
												Double.TryParse(oPageInfo.SizeX, out pageWidth);
												Double.TryParse(oPageInfo.SizeY, out pageLength);
												Int32.TryParse(oPageInfo.ColMode, out pageColor);
												Int32.TryParse(oPageInfo.Pg, out pgCnt);
												act.document.Width = pageWidth * 10;
												act.document.Length = pageLength * 10;
												act.document.Color = pageColor;
												pageCount += pgCnt;
												if (pageColor == 1) {
													colorCount += pgCnt;
												}
											}
											// Example: two PgInfTX entries with PgTX 1 and 3 give
											// Pages 4.
											act.document.Pages = pageCount;
											act.document.Colorsheets = colorCount;
										}
									}
								}
							}
							// Activities follow the order of the LogRec elements in the document,
							// because both lists are filled in sequence.
							activities.Add(act);
							count++;
						}
					}
					// With no LogRec elements this assigns an empty array, so a log without
					// records gives an empty activity list rather than null.
					actList._activityList = activities.ToArray();
				}
			} catch (Exception ex) {
				LogManager.Trace("KonicaParser::prepareActivities failed", ex);
			}
			return actList;
		}
		/// <summary>
		/// Loads the XML text and fills konicaLogInfo: the header sections first, then one LogRec
		/// object per LogRec element. Each value is read with the element indexer, which returns
		/// the first direct child with that name or null. A repeated child therefore counts only
		/// once, and a missing one leaves its field null.
		/// </summary>
		private bool parse_Konica(string inputXml) {
			bool parsed = false;
			// The string is re-encoded as UTF-8, and StreamReader decodes UTF-8 by default, so the
			// text reaches the XML loader unchanged whatever encoding its declaration names.
			Byte[] byteArray = Encoding.UTF8.GetBytes(inputXml);
			System.IO.Stream xmlStream = new System.IO.MemoryStream(byteArray);
			System.IO.StreamReader sr = new System.IO.StreamReader(xmlStream);
			try {
				XmlDocument konicaDoc = new XmlDocument();
				// With no resolver, external DTDs and entities referenced by the log are not
				// fetched while loading.
				konicaDoc.XmlResolver = null;
				// Load throws for empty or malformed text. The catch below turns that into a false
				// result, which makes parseKonicaLog return null.
				konicaDoc.Load(sr);

				if (konicaDoc != null) {
					// Only a document element named exactly "Log" is read. Any other root leaves
					// the record list empty, although the method still returns true.
					XmlElement root = konicaDoc["Log"];
					if (root != null) {
						#region logver
						// Major and Minor keep the raw text. A LogVer without either child leaves
						// that field null.
						XmlElement xLogver = root["LogVer"];
						if (xLogver != null) {
							XmlElement xMajor = xLogver["Major"];
							if (xMajor != null) {
								konicaLogInfo.konicaLogVer.Major = xMajor.InnerText;
							}
							XmlElement xMinor = xLogver["Minor"];
							if (xMinor != null) {
								konicaLogInfo.konicaLogVer.Minor = xMinor.InnerText;
							}
						}
						#endregion
						#region logcolinf
						XmlElement xLogColInf = root["LogColInf"];
						if (xLogColInf != null) {
							XmlElement xColTime = xLogColInf["ColTim"];
							if (xColTime != null) {
								konicaLogInfo.logColInf.ColTime = xColTime.InnerText;
							}
						}
						#endregion
						#region sysinf
						// IP and SN from this section become each activity's Device and Devserial
						// in prepareActivities.
						XmlElement xSysInf = root["SysInf"];
						if (xSysInf != null) {
							XmlElement xDevType = xSysInf["DevTyp"];
							if (xDevType != null) {
								konicaLogInfo.sysColInf.DevTyp = xDevType.InnerText;
							}
							XmlElement xDevName = xSysInf["DevNam"];
							if (xDevName != null) {
								konicaLogInfo.sysColInf.DevNam = xDevName.InnerText;
							}
							XmlElement xIp = xSysInf["IP"];
							if (xIp != null) {
								konicaLogInfo.sysColInf.IP = xIp.InnerText;
							}
							XmlElement xMac = xSysInf["Mac"];
							if (xMac != null) {
								konicaLogInfo.sysColInf.Mac = xMac.InnerText;
							}
							XmlElement xDns = xSysInf["DNS"];
							if (xDns != null) {
								konicaLogInfo.sysColInf.Dns = xDns.InnerText;
							}
							XmlElement xSerial = xSysInf["SN"];
							if (xSerial != null) {
								konicaLogInfo.sysColInf.Sn = xSerial.InnerText;
							}
						}
						#endregion
						// GetElementsByTagName matches LogRec at any depth under the root, not
						// only direct children.
						XmlNodeList xLogRecList = root.GetElementsByTagName("LogRec");
						if (xLogRecList != null) {
							// Each record is parsed into a fresh LogRec whose sub-objects all
							// exist up front, so the assignments below need no allocation checks.
							foreach (XmlElement xlogRec in xLogRecList) {
								KonicaParser.LogRec oLogRec=new KonicaParser.LogRec();
								// OperationInf is stored on the record but is not used when
								// activities are built.
								XmlElement xOperationInfo = xlogRec[KONICA_XML_OPERATIONINF];
								if (xOperationInfo != null) {
									XmlElement xOperationInfo_Code = xOperationInfo[KONICA_XML_CODE];
									if (xOperationInfo_Code != null) {
										oLogRec.operationInfo.Code = xOperationInfo_Code.InnerText;
									}
									XmlElement xOperationInfo_Tim = xOperationInfo[KONICA_XML_TIM];
									if (xOperationInfo_Tim != null) {
										oLogRec.operationInfo.Tim = xOperationInfo_Tim.InnerText;
									}
									XmlElement xOperationInfo_Res = xOperationInfo[KONICA_XML_RES];
									if (xOperationInfo_Res != null) {
										oLogRec.operationInfo.Res = xOperationInfo_Res.InnerText;
									}
									// Each child below is optional, and a missing one leaves the
									// matching field null.
									XmlElement xOperationInfo_opeInfo = xOperationInfo[KONICA_XML_OPERINFO];
									if (xOperationInfo_opeInfo != null) {
										XmlElement xOperationInfo_opeInfo_Code = xOperationInfo_opeInfo[KONICA_XML_CODE];
										if (xOperationInfo_opeInfo_Code != null) {
											oLogRec.operationInfo.opeInfo.Code = xOperationInfo_opeInfo_Code.InnerText;
										}
										// Under OperationInf the operator name tag is "Name",
										// while under JobInf/OpeInf it is "Nam". Only the JobInf
										// one feeds the activity's user name.
										XmlElement xOperationInfo_opeInfo_Name = xOperationInfo_opeInfo[KONICA_XML_TAG_TRAY_NAME];
										if (xOperationInfo_opeInfo_Name != null) {
											oLogRec.operationInfo.opeInfo.Name = xOperationInfo_opeInfo_Name.InnerText;
										}
										XmlElement xOperationInfo_opeInfo_ExtSrvName = xOperationInfo_opeInfo[KONICA_XML_EXTSERVERINFO];
										if (xOperationInfo_opeInfo_ExtSrvName != null) {
											oLogRec.operationInfo.opeInfo.ExtSvrName = xOperationInfo_opeInfo_ExtSrvName.InnerText;
										}
										XmlElement xOperationInfo_opeInfo_TrcCode = xOperationInfo_opeInfo[KONICA_XML_TRCCODE];
										if (xOperationInfo_opeInfo_TrcCode != null) {
											oLogRec.operationInfo.opeInfo.TrcCode = xOperationInfo_opeInfo_TrcCode.InnerText;
										}
										XmlElement xOperationInfo_opeInfo_TrcName = xOperationInfo_opeInfo[KONICA_XML_TRCNAM];
										if (xOperationInfo_opeInfo_TrcName != null) {
											oLogRec.operationInfo.opeInfo.TrcName = xOperationInfo_opeInfo_TrcName.InnerText;
										}
										XmlElement xOperationInfo_opeInfo_CardID = xOperationInfo_opeInfo[KONICA_XML_CARDID];
										if (xOperationInfo_opeInfo_CardID != null) {
											oLogRec.operationInfo.opeInfo.CardID = xOperationInfo_opeInfo_CardID.InnerText;
										}
										XmlElement xOperationInfo_opeInfo_IF = xOperationInfo_opeInfo[KONICA_XML_IF];
										if (xOperationInfo_opeInfo_IF != null) {
											oLogRec.operationInfo.opeInfo.IF = xOperationInfo_opeInfo_IF.InnerText;
										}
									}
								}
								// LogInf supplies the record ID used as Activity.ID and the LogTyp
								// value that gates the type-specific fields.
								XmlElement logInfo = xlogRec[KONICA_XML_TAG_LOGINF];
								if (logInfo != null) {
									XmlElement xLogInfo_Id = logInfo[KONICA_XML_TAG_ID];
									if (xLogInfo_Id != null) {
										oLogRec.logInfo.ID = xLogInfo_Id.InnerText;
									}
									XmlElement xJobInfo_LogType = logInfo[KONICA_XML_TAG_LOGTYPE];
									if (xJobInfo_LogType != null) {
										oLogRec.logInfo.LogType = xJobInfo_LogType.InnerText;
									}
								}
								// Each block under JobInf is read independently, so a record
								// carrying several processing blocks stores all of them.
								// prepareActivities then chooses which to use from Typ.
								XmlElement jobInfo = xlogRec[KONICA_XML_TAG_JOBINF];
								if (jobInfo != null) {
									XmlElement xJobInfo_No = jobInfo[KONICA_XML_TAG_NO];
									if (xJobInfo_No != null) {
										oLogRec.jobInfo.No = xJobInfo_No.InnerText;
									}
									XmlElement xJobInfo_SubScenarioId = jobInfo[KONICA_XML_TAG_SUBSCENARIOID];
									if (xJobInfo_SubScenarioId != null) {
										oLogRec.jobInfo.SubScenarioId = xJobInfo_SubScenarioId.InnerText;
									}
									// Typ selects copy "1", print "2", scan "3" or fax "4" in
									// prepareActivities.
									XmlElement xJobInfo_Type = jobInfo[KONICA_XML_TAG_TYP];
									if (xJobInfo_Type != null) {
										oLogRec.jobInfo.Type = xJobInfo_Type.InnerText;
									}
									XmlElement xJobInfo_DrvJobId = jobInfo[KONICA_XML_DRVJOBID];
									if (xJobInfo_DrvJobId != null) {
										oLogRec.jobInfo.DrvJobId = xJobInfo_DrvJobId.InnerText;
									}
									// The "EntTim" text becomes the activity's PrintDate
									// unconverted.
									XmlElement xJobInfo_EntTime = jobInfo[KONICA_XML_TAG_ENDTIME];
									if (xJobInfo_EntTime != null) {
										oLogRec.jobInfo.EntTime = xJobInfo_EntTime.InnerText;
									}
									XmlElement xJobInfo_FinTim = jobInfo[KONICA_XML_TAG_FINTIME];
									if (xJobInfo_FinTim != null) {
										oLogRec.jobInfo.FinTime = xJobInfo_FinTim.InnerText;
									}
									XmlElement xJobInfo_RelJobName = jobInfo[KONICA_XML_RELJOBNAME];
									if (xJobInfo_RelJobName != null) {
										oLogRec.jobInfo.RelJobName = xJobInfo_RelJobName.InnerText;
									}
									// JobInf/OpeInf/Nam feeds the activity user name for copy,
									// print and scan records. Fax records do not read it.
									XmlElement xJobInfo_opeInfo = jobInfo[KONICA_XML_OPEINF];
									if (xJobInfo_opeInfo != null) {
										XmlElement xJobInfo_opeInfo_Code = xJobInfo_opeInfo[KONICA_XML_CODE];
										if (xJobInfo_opeInfo_Code != null) {
											oLogRec.jobInfo.opeInfo.Code = xJobInfo_opeInfo_Code.InnerText;
										}
										XmlElement xJobInfo_opeInfo_Nam = xJobInfo_opeInfo[KONICA_XML_NAM];
										if (xJobInfo_opeInfo_Nam != null) {
											oLogRec.jobInfo.opeInfo.Name = xJobInfo_opeInfo_Nam.InnerText;
										}
										XmlElement xJobInfo_opeInfo_ExtSrvNam = xJobInfo_opeInfo[KONICA_XML_EXTSRVNAM];
										if (xJobInfo_opeInfo_ExtSrvNam != null) {
											oLogRec.jobInfo.opeInfo.ExtSrvNam = xJobInfo_opeInfo_ExtSrvNam.InnerText;
										}
										XmlElement xJobInfo_opeInfo_TrcCode = xJobInfo_opeInfo[KONICA_XML_TRCCODE];
										if (xJobInfo_opeInfo_TrcCode != null) {
											oLogRec.jobInfo.opeInfo.TrcCode = xJobInfo_opeInfo_TrcCode.InnerText;
										}
										XmlElement xJobInfo_opeInfo_TrcName = xJobInfo_opeInfo[KONICA_XML_TRCNAM];
										if (xJobInfo_opeInfo_TrcName != null) {
											oLogRec.jobInfo.opeInfo.TrcNam = xJobInfo_opeInfo_TrcName.InnerText;
										}
										XmlElement xJobInfo_opeInfo_CardID = xJobInfo_opeInfo[KONICA_XML_CARDID];
										if (xJobInfo_opeInfo_CardID != null) {
											oLogRec.jobInfo.opeInfo.CardID = xJobInfo_opeInfo_CardID.InnerText;
										}
										XmlElement xJobInfo_opeInfo_IF = xJobInfo_opeInfo[KONICA_XML_IF];
										if (xJobInfo_opeInfo_IF != null) {
											oLogRec.jobInfo.opeInfo.IF = xJobInfo_opeInfo_IF.InnerText;
										}
									}
									XmlElement xJobInfo_appInfo = jobInfo[KONICA_XML_APPINF];
									if (xJobInfo_appInfo != null) {
										XmlElement xJobInfo_appInfo_AppId = xJobInfo_appInfo[KONICA_XML_APPID];
										if (xJobInfo_appInfo_AppId != null) {
											oLogRec.jobInfo.appInfo.AppID = xJobInfo_appInfo_AppId.InnerText;
										}
										XmlElement xJobInfo_appInfo_SessionId = xJobInfo_appInfo[KONICA_XML_SESSIONID];
										if (xJobInfo_appInfo_SessionId != null) {
											oLogRec.jobInfo.appInfo.SessionID = xJobInfo_appInfo_SessionId.InnerText;
										}
									}
									// Only this Res, directly under JobResInf, decides the
									// Completed status. The Res values under the ActInf and
									// DetailTX blocks are stored separately and do not affect it.
									XmlElement xJobInfo_jobResInfo = jobInfo[KONICA_XML_JOBRESINF];
									if (xJobInfo_jobResInfo != null) {
										XmlElement xJobInfo_jobResInfo_Res = xJobInfo_jobResInfo[KONICA_XML_RES];
										if (xJobInfo_jobResInfo_Res != null) {
											oLogRec.jobInfo.jobResInfo.Res = xJobInfo_jobResInfo_Res.InnerText;
										}
									}
									// ScProc's ActInf is read for StTim, FinTim and Res only.
									XmlElement xJobInfo_scProc = jobInfo[KONICA_XML_SCPROC];
									if (xJobInfo_scProc != null) {
										XmlElement xJobInfo_scProc_actInf = xJobInfo_scProc[KONICA_XML_ACTINF];
										if (xJobInfo_scProc_actInf != null) {
											XmlElement xJobInfo_scProc_actInf_StTim = xJobInfo_scProc_actInf[KONICA_XML_STTIM];
											if (xJobInfo_scProc_actInf_StTim != null) {
												oLogRec.jobInfo.scProc.actInf.StTim = xJobInfo_scProc_actInf_StTim.InnerText;
											}
											XmlElement xJobInfo_scProc_actInf_FinTim = xJobInfo_scProc_actInf[KONICA_XML_FINTIM];
											if (xJobInfo_scProc_actInf_FinTim != null) {
												oLogRec.jobInfo.scProc.actInf.FinTim = xJobInfo_scProc_actInf_FinTim.InnerText;
											}
											XmlElement xJobInfo_scProc_actInf_Res = xJobInfo_scProc_actInf[KONICA_XML_RES];
											if (xJobInfo_scProc_actInf_Res != null) {
												oLogRec.jobInfo.scProc.actInf.Res = xJobInfo_scProc_actInf_Res.InnerText;
											}
										}
										// Descendant search, so ScPgInf elements nested at any
										// depth under ScProc are collected in document order.
										XmlNodeList xJobInfo_scpgInfList = xJobInfo_scProc.GetElementsByTagName("ScPgInf");
										if (xJobInfo_scpgInfList != null) {
											foreach (XmlElement xScPgInf in xJobInfo_scpgInfList) {
												// A new PageInfo is created for each ScPgInf element
												// and added even when it has none of the expected
												// children. Such an entry still contributes Pg 0 to
												// the totals.
												KonicaParser.PageInfo myScPgInf = new KonicaParser.PageInfo();
												XmlElement xJobInfo_scProc_scpgInf_Size = xScPgInf["Size"];
												if (xJobInfo_scProc_scpgInf_Size != null) {
													myScPgInf.Size = xJobInfo_scProc_scpgInf_Size.InnerText;
												}
												XmlElement xJobInfo_scProc_scpgInf_SizeX = xScPgInf[KONICA_XML_SIZEX];
												if (xJobInfo_scProc_scpgInf_SizeX != null) {
													myScPgInf.SizeX = xJobInfo_scProc_scpgInf_SizeX.InnerText;
												}
												XmlElement xJobInfo_scProc_scpgInf_SizeY = xScPgInf[KONICA_XML_SIZEY];
												if (xJobInfo_scProc_scpgInf_SizeY != null) {
													myScPgInf.SizeY = xJobInfo_scProc_scpgInf_SizeY.InnerText;
												}
												XmlElement xJobInfo_scProc_scpgInf_ColMode = xScPgInf[KONICA_XML_COLMODE];
												if (xJobInfo_scProc_scpgInf_ColMode != null) {
													myScPgInf.ColMode = xJobInfo_scProc_scpgInf_ColMode.InnerText;
												}
												XmlElement xJobInfo_scProc_scpgInf_Dpi = xScPgInf[KONICA_XML_DPI];
												if (xJobInfo_scProc_scpgInf_Dpi != null) {
													myScPgInf.Dpi = xJobInfo_scProc_scpgInf_Dpi.InnerText;
												}
												XmlElement xJobInfo_scProc_scpgInf_Pg = xScPgInf[KONICA_XML_PG];
												if (xJobInfo_scProc_scpgInf_Pg != null) {
													myScPgInf.Pg = xJobInfo_scProc_scpgInf_Pg.InnerText;
												}
												oLogRec.jobInfo.scProc.listPageInf.Add(myScPgInf);
											}
										}
									}
									// The fax block is read from ActInf/TimTX, DetailTX and the
									// PgInfTX descendants. St and Fin go into StartTime and
									// FineTime as raw text.
									XmlElement xJobInfo_faxProc = jobInfo[KONICA_XML_FAXPROC];
									if (xJobInfo_faxProc != null) {
										XmlElement xJobInfo_faxProc_FaxProcAcctInfo = xJobInfo_faxProc[KONICA_XML_ACTINF];
										if (xJobInfo_faxProc_FaxProcAcctInfo != null) {
											XmlElement xJobInfo_faxProc_FaxProcAcctInfo_TimeTX = xJobInfo_faxProc_FaxProcAcctInfo[KONICA_XML_TIMTX];
											if (xJobInfo_faxProc_FaxProcAcctInfo_TimeTX != null) {
												XmlElement xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_St = xJobInfo_faxProc_FaxProcAcctInfo_TimeTX[KONICA_XML_ST];
												if (xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_St != null) {
													oLogRec.jobInfo.faxProc.faxActInfo.StartTime = xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_St.InnerText;
												}
												XmlElement xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_Fin = xJobInfo_faxProc_FaxProcAcctInfo_TimeTX[KONICA_XML_FIN];
												if (xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_Fin != null) {
													oLogRec.jobInfo.faxProc.faxActInfo.FineTime = xJobInfo_faxProc_FaxProcAcctInfo_TimeTX_Fin.InnerText;
												}
											}
										}
										XmlElement xJobInfo_faxProc_DetailTX = xJobInfo_faxProc[KONICA_XML_DETAILTX];
										if (xJobInfo_faxProc_DetailTX != null) {
											XmlElement xJobInfo_faxProc_DetailTX_Protocol = xJobInfo_faxProc_DetailTX[KONICA_XML_PROTOCOL];
											if (xJobInfo_faxProc_DetailTX_Protocol != null) {
												oLogRec.jobInfo.faxProc.detailTX.Protocol = xJobInfo_faxProc_DetailTX_Protocol.InnerText;
											}
											XmlElement xJobInfo_faxProc_DetailTX_Line = xJobInfo_faxProc_DetailTX[KONICA_XML_LINE];
											if (xJobInfo_faxProc_DetailTX_Line != null) {
												oLogRec.jobInfo.faxProc.detailTX.Line = xJobInfo_faxProc_DetailTX_Line.InnerText;
											}
											XmlElement xJobInfo_faxProc_DetailTX_DesInf = xJobInfo_faxProc_DetailTX[KONICA_XML_DESINF];
											if (xJobInfo_faxProc_DetailTX_DesInf != null) {
												oLogRec.jobInfo.faxProc.detailTX.DesInf = xJobInfo_faxProc_DetailTX_DesInf.InnerText;
											}
											XmlElement xJobInfo_faxProc_DetailTX_F = xJobInfo_faxProc_DetailTX[KONICA_XML_FINFO];
											if (xJobInfo_faxProc_DetailTX_F != null) {
												oLogRec.jobInfo.faxProc.detailTX.FInfo = xJobInfo_faxProc_DetailTX_F.InnerText;
											}
											XmlElement xJobInfo_faxProc_DetailTX_SndID = xJobInfo_faxProc_DetailTX[KONICA_XML_SANDINFO];
											if (xJobInfo_faxProc_DetailTX_SndID != null) {
												oLogRec.jobInfo.faxProc.detailTX.SndID = xJobInfo_faxProc_DetailTX_SndID.InnerText;
											}
											XmlElement xJobInfo_faxProc_DetailTX_Res = xJobInfo_faxProc_DetailTX[KONICA_XML_RES];
											if (xJobInfo_faxProc_DetailTX_Res != null) {
												oLogRec.jobInfo.faxProc.detailTX.Res = xJobInfo_faxProc_DetailTX_Res.InnerText;
											}
										}
										// Fax page entries come from PgInfTX elements, and their
										// page count is read from "PgTX" rather than "Pg".
										XmlNodeList xJobInfo_faxProc_PageInfTXList = xJobInfo_faxProc.GetElementsByTagName(KONICA_XML_PAGEINFTX);
										if (xJobInfo_faxProc_PageInfTXList != null) {
											foreach (XmlElement xJobInfo_faxProc_PageInfTX in xJobInfo_faxProc_PageInfTXList) {
												KonicaParser.PageInfo myPageInfo = new KonicaParser.PageInfo();
												// Size is looked up with a literal here and in the
												// other page loops, while SizeX and SizeY use
												// constants, so a rename must touch both forms.
												XmlElement xJobInfo_faxProc_PageInfTX_Size = xJobInfo_faxProc_PageInfTX["Size"];
												if (xJobInfo_faxProc_PageInfTX_Size != null) {
													myPageInfo.Size = xJobInfo_faxProc_PageInfTX_Size.InnerText;
												}
												XmlElement xJobInfo_faxProc_PageInfTX_SizeX = xJobInfo_faxProc_PageInfTX[KONICA_XML_SIZEX];
												if (xJobInfo_faxProc_PageInfTX_SizeX != null) {
													myPageInfo.SizeX = xJobInfo_faxProc_PageInfTX_SizeX.InnerText;
												}
												XmlElement xJobInfo_faxProc_PageInfTX_SizeY = xJobInfo_faxProc_PageInfTX[KONICA_XML_SIZEY];
												if (xJobInfo_faxProc_PageInfTX_SizeY != null) {
													myPageInfo.SizeY = xJobInfo_faxProc_PageInfTX_SizeY.InnerText;
												}
												XmlElement xJobInfo_faxProc_PageInfTX_ColMode = xJobInfo_faxProc_PageInfTX[KONICA_XML_COLMODE];
												if (xJobInfo_faxProc_PageInfTX_ColMode != null) {
													myPageInfo.ColMode = xJobInfo_faxProc_PageInfTX_ColMode.InnerText;
												}
												XmlElement xJobInfo_faxProc_PageInfTX_Dpi = xJobInfo_faxProc_PageInfTX[KONICA_XML_DPI];
												if (xJobInfo_faxProc_PageInfTX_Dpi != null) {
													myPageInfo.Dpi = xJobInfo_faxProc_PageInfTX_Dpi.InnerText;
												}
												XmlElement xJobInfo_faxProc_PageInfTX_Pg = xJobInfo_faxProc_PageInfTX[KONICA_XML_PGTX];
												if (xJobInfo_faxProc_PageInfTX_Pg != null) {
													myPageInfo.Pg = xJobInfo_faxProc_PageInfTX_Pg.InnerText;
												}
												oLogRec.jobInfo.faxProc.listPageInf.Add(myPageInfo);
											}
										}
									}
									// PrtProc feeds both copy and print activities. ActInf gives
									// the page and set counts, PrPgInf gives the page entries, and
									// CntInf gives the duplex total.
									XmlElement xJobInfo_prtProc = jobInfo[KONICA_XML_PRTPROC];
									if (xJobInfo_prtProc != null) {
										XmlElement xJobInfo_prtProc_ActInf = xJobInfo_prtProc[KONICA_XML_ACTINF];
										if (xJobInfo_prtProc_ActInf != null) {
											// Print start time is read from "StTime", while the
											// scan block reads "StTim".
											XmlElement xJobInfo_prtProc_ActInf_StTime = xJobInfo_prtProc_ActInf[KONICA_XML_STTIME];
											if (xJobInfo_prtProc_ActInf_StTime != null) {
												oLogRec.jobInfo.prtProc.actInf.StTim = xJobInfo_prtProc_ActInf_StTime.InnerText;
											}
											XmlElement xJobInfo_prtProc_ActInf_FinTim = xJobInfo_prtProc_ActInf[KONICA_XML_FINTIM];
											if (xJobInfo_prtProc_ActInf_FinTim != null) {
												oLogRec.jobInfo.prtProc.actInf.FinTim = xJobInfo_prtProc_ActInf_FinTim.InnerText;
											}
											XmlElement xJobInfo_prtProc_ActInf_Res = xJobInfo_prtProc_ActInf[KONICA_XML_RES];
											if (xJobInfo_prtProc_ActInf_Res != null) {
												oLogRec.jobInfo.prtProc.actInf.Res = xJobInfo_prtProc_ActInf_Res.InnerText;
											}
											XmlElement xJobInfo_prtProc_ActInf_InPg = xJobInfo_prtProc_ActInf[KONICA_XML_INPG];
											if (xJobInfo_prtProc_ActInf_InPg != null) {
												oLogRec.jobInfo.prtProc.actInf.InPg = xJobInfo_prtProc_ActInf_InPg.InnerText;
											}
											XmlElement xJobInfo_prtProc_ActInf_OutSets = xJobInfo_prtProc_ActInf[KONICA_XML_OUTSETS];
											if (xJobInfo_prtProc_ActInf_OutSets != null) {
												oLogRec.jobInfo.prtProc.actInf.OutSets = xJobInfo_prtProc_ActInf_OutSets.InnerText;
											}
											// CompPg is stored in the field named CompPage, which
											// prepareActivities reads as the completed page count
											// when not all sets finished.
											XmlElement xJobInfo_prtProc_ActInf_CompPg = xJobInfo_prtProc_ActInf[KONICA_XML_COMPG];
											if (xJobInfo_prtProc_ActInf_CompPg != null) {
												oLogRec.jobInfo.prtProc.actInf.CompPage = xJobInfo_prtProc_ActInf_CompPg.InnerText;
											}
											XmlElement xJobInfo_prtProc_ActInf_CompSets = xJobInfo_prtProc_ActInf[KONICA_XML_COMPSETS];
											if (xJobInfo_prtProc_ActInf_CompSets != null) {
												oLogRec.jobInfo.prtProc.actInf.CompSets = xJobInfo_prtProc_ActInf_CompSets.InnerText;
											}
										}
										// Descendant search: every PrPgInf under PrtProc becomes a
										// page entry, each adding its Pg to the colour total when
										// its ColMode is 1.
										XmlNodeList xJobInfo_prtProc_prPgInfList = xJobInfo_prtProc.GetElementsByTagName(KONICA_XML_PRPGINF);
										if (xJobInfo_prtProc_prPgInfList != null) {
											foreach (XmlElement xPrPgInf in xJobInfo_prtProc_prPgInfList) {
												KonicaParser.PageInfo myPageInfo = new KonicaParser.PageInfo();
												XmlElement xJobInfo_prtProc_ProPnInf_Size = xPrPgInf["Size"];
												if (xJobInfo_prtProc_ProPnInf_Size != null) {
													myPageInfo.Size = xJobInfo_prtProc_ProPnInf_Size.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_SizeX = xPrPgInf[KONICA_XML_SIZEX];
												if (xJobInfo_prtProc_ProPnInf_SizeX != null) {
													myPageInfo.SizeX = xJobInfo_prtProc_ProPnInf_SizeX.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_SizeY = xPrPgInf[KONICA_XML_SIZEY];
												if (xJobInfo_prtProc_ProPnInf_SizeY != null) {
													myPageInfo.SizeY = xJobInfo_prtProc_ProPnInf_SizeY.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_ColMode = xPrPgInf[KONICA_XML_COLMODE];
												if (xJobInfo_prtProc_ProPnInf_ColMode != null) {
													myPageInfo.ColMode = xJobInfo_prtProc_ProPnInf_ColMode.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_OutPg = xPrPgInf[KONICA_XML_OUTPG];
												if (xJobInfo_prtProc_ProPnInf_OutPg != null) {
													myPageInfo.OutPage = xJobInfo_prtProc_ProPnInf_OutPg.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_DupPrn = xPrPgInf[KONICA_XML_DUPRT];
												if (xJobInfo_prtProc_ProPnInf_DupPrn != null) {
													myPageInfo.DupPart = xJobInfo_prtProc_ProPnInf_DupPrn.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_Dpi = xPrPgInf[KONICA_XML_DPI];
												if (xJobInfo_prtProc_ProPnInf_Dpi != null) {
													myPageInfo.Dpi = xJobInfo_prtProc_ProPnInf_Dpi.InnerText;
												}
												XmlElement xJobInfo_prtProc_ProPnInf_Pg = xPrPgInf[KONICA_XML_PG];
												if (xJobInfo_prtProc_ProPnInf_Pg != null) {
													myPageInfo.Pg = xJobInfo_prtProc_ProPnInf_Pg.InnerText;
												}
												oLogRec.jobInfo.prtProc.listPageInf.Add(myPageInfo);
											}
										}
										// PrtPaperInf is a direct child, so only its first
										// occurrence is kept. Its Media child fills media.Typ,
										// Wit, Idx, Col and Etc.
										XmlElement xJobInfo_prtProc_prtPaperInf = xJobInfo_prtProc[KONICA_XML_PRTPAPERINF];
										if (xJobInfo_prtProc_prtPaperInf != null) {
											XmlElement xJobInfo_prtProc_prtPaperInf_Size = xJobInfo_prtProc_prtPaperInf["Size"];
											if (xJobInfo_prtProc_prtPaperInf_Size != null) {
												oLogRec.jobInfo.prtProc.prtPaperInf.Size = xJobInfo_prtProc_prtPaperInf_Size.InnerText;
											}
											XmlElement xJobInfo_prtProc_prtPaperInf_SizeX = xJobInfo_prtProc_prtPaperInf[KONICA_XML_SIZEX];
											if (xJobInfo_prtProc_prtPaperInf_SizeX != null) {
												oLogRec.jobInfo.prtProc.prtPaperInf.SizeX = xJobInfo_prtProc_prtPaperInf_SizeX.InnerText;
											}
											XmlElement xJobInfo_prtProc_prtPaperInf_SizeY = xJobInfo_prtProc_prtPaperInf[KONICA_XML_SIZEY];
											if (xJobInfo_prtProc_prtPaperInf_SizeY != null) {
												oLogRec.jobInfo.prtProc.prtPaperInf.SizeY = xJobInfo_prtProc_prtPaperInf_SizeY.InnerText;
											}
											XmlElement xJobInfo_prtProc_prtPaperInf_Media = xJobInfo_prtProc_prtPaperInf[KONICA_XML_MEDIA];
											if (xJobInfo_prtProc_prtPaperInf_Media != null) {
												XmlElement xJobInfo_prtProc_prtPaperInf_Media_Typ = xJobInfo_prtProc_prtPaperInf_Media[KONICA_XML_TAG_TYP];
												if (xJobInfo_prtProc_prtPaperInf_Media_Typ != null) {
													oLogRec.jobInfo.prtProc.prtPaperInf.media.Typ = xJobInfo_prtProc_prtPaperInf_Media_Typ.InnerText;
												}
												XmlElement xJobInfo_prtProc_prtPaperInf_Media_Wit = xJobInfo_prtProc_prtPaperInf_Media[KONICA_XML_WIT];
												if (xJobInfo_prtProc_prtPaperInf_Media_Wit != null) {
													oLogRec.jobInfo.prtProc.prtPaperInf.media.Wit = xJobInfo_prtProc_prtPaperInf_Media_Wit.InnerText;
												}
												XmlElement xJobInfo_prtProc_prtPaperInf_Media_Idx = xJobInfo_prtProc_prtPaperInf_Media[KONICA_XML_IDX];
												if (xJobInfo_prtProc_prtPaperInf_Media_Idx != null) {
													oLogRec.jobInfo.prtProc.prtPaperInf.media.Idx = xJobInfo_prtProc_prtPaperInf_Media_Idx.InnerText;
												}
												XmlElement xJobInfo_prtProc_prtPaperInf_Media_Col = xJobInfo_prtProc_prtPaperInf_Media[KONICA_XML_COL];
												if (xJobInfo_prtProc_prtPaperInf_Media_Col != null) {
													oLogRec.jobInfo.prtProc.prtPaperInf.media.Col = xJobInfo_prtProc_prtPaperInf_Media_Col.InnerText;
												}
												XmlElement xJobInfo_prtProc_prtPaperInf_Media_Etc = xJobInfo_prtProc_prtPaperInf_Media[KONICA_XML_ETC];
												if (xJobInfo_prtProc_prtPaperInf_Media_Etc != null) {
													oLogRec.jobInfo.prtProc.prtPaperInf.media.Etc = xJobInfo_prtProc_prtPaperInf_Media_Etc.InnerText;
												}
											}
											XmlElement xJobInfo_prtProc_prtPaperInf_Pg = xJobInfo_prtProc_prtPaperInf[KONICA_XML_PG];
											if (xJobInfo_prtProc_prtPaperInf_Pg != null) {
												oLogRec.jobInfo.prtProc.prtPaperInf.Pg = xJobInfo_prtProc_prtPaperInf_Pg.InnerText;
											}

										};
										// Finishing/OutTray keeps the output tray and its page
										// count as raw strings.
										XmlElement xJobInfo_prtProc_finishingInfo = xJobInfo_prtProc[KONICA_XML_FINISHING];
										if (xJobInfo_prtProc_finishingInfo != null) {
											XmlElement xJobInfo_prtProc_finishingInfo_trayInfo = xJobInfo_prtProc_finishingInfo[KONICA_XML_OUTTRAY];
											if (xJobInfo_prtProc_finishingInfo_trayInfo != null) {
												XmlElement xJobInfo_prtProc_finishingInfo_trayInfo_Tray = xJobInfo_prtProc_finishingInfo_trayInfo["Tray"];
												if (xJobInfo_prtProc_finishingInfo_trayInfo_Tray != null) {
													oLogRec.jobInfo.prtProc.finishing.outTray.Tray = xJobInfo_prtProc_finishingInfo_trayInfo_Tray.InnerText;
												}
												XmlElement xJobInfo_prtProc_finishingInfo_trayInfo_Pg = xJobInfo_prtProc_finishingInfo_trayInfo[KONICA_XML_PG];
												if (xJobInfo_prtProc_finishingInfo_trayInfo_Pg != null) {
													oLogRec.jobInfo.prtProc.finishing.outTray.Pg = xJobInfo_prtProc_finishingInfo_trayInfo_Pg.InnerText;
												}
											}
										}
										// TotalDup is later parsed as a 64-bit integer straight
										// into the activity's DuplexCount.
										XmlElement xJobInfo_prtProc_cntInfo = xJobInfo_prtProc[KONICA_XML_CCTINF];
										if (xJobInfo_prtProc_cntInfo != null) {
											XmlElement xJobInfo_prtProc_cntInfo_TotalDup = xJobInfo_prtProc_cntInfo[KONICA_XML_TOTALDUPE];
											if (xJobInfo_prtProc_cntInfo_TotalDup != null) {
												oLogRec.jobInfo.prtProc.cntInf.TotalDup = xJobInfo_prtProc_cntInfo_TotalDup.InnerText;
											}
										}
									}
									// PrtProcRX gives the print document name from ActInf/FileNam
									// and the machine name from ActInf/PrtDetailRX/DesInf.
									XmlElement xJobInfo_prtProcRX = jobInfo[KONICA_XML_PRTPROCRX];
									if (xJobInfo_prtProcRX != null) {
										XmlElement xJobInfo_prtProcRX_prtProcAcctInfo = xJobInfo_prtProcRX[KONICA_XML_ACTINF];
										if (xJobInfo_prtProcRX_prtProcAcctInfo != null) {
											XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_StTimRx = xJobInfo_prtProcRX_prtProcAcctInfo[KONICA_XML_STTIMERX];
											if (xJobInfo_prtProcRX_prtProcAcctInfo_StTimRx != null) {
												oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.StTimRX = xJobInfo_prtProcRX_prtProcAcctInfo_StTimRx.InnerText;
											}
											XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_FinTimRx = xJobInfo_prtProcRX_prtProcAcctInfo[KONICA_XML_FINTIMERX];
											if (xJobInfo_prtProcRX_prtProcAcctInfo_FinTimRx != null) {
												oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.FinTimRX = xJobInfo_prtProcRX_prtProcAcctInfo_FinTimRx.InnerText;
											}
											XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_FileName = xJobInfo_prtProcRX_prtProcAcctInfo[KONICA_XML_FILENAME];
											if (xJobInfo_prtProcRX_prtProcAcctInfo_FileName != null) {
												oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.FileName = xJobInfo_prtProcRX_prtProcAcctInfo_FileName.InnerText;
											}
											XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_Res = xJobInfo_prtProcRX_prtProcAcctInfo[KONICA_XML_RES];
											if (xJobInfo_prtProcRX_prtProcAcctInfo_Res != null) {
												oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.Res = xJobInfo_prtProcRX_prtProcAcctInfo_Res.InnerText;
											}
											XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX = xJobInfo_prtProcRX_prtProcAcctInfo[KONICA_XML_PRTDETAILSRX];
											if (xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX != null) {
												XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_DesInf = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX[KONICA_XML_DESINF];
												if (xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_DesInf != null) {
													oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.prtDetailRX.DesInf = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_DesInf.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Protocol = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX[KONICA_XML_PROTOCOL];
												if (xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Protocol != null) {
													oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.prtDetailRX.Protocol = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Protocol.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Port = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX[KONICA_XML_PORT];
												if (xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Port != null) {
													oLogRec.jobInfo.prtProcRX.prtProcRXAcctIf.prtDetailRX.Port = xJobInfo_prtProcRX_prtProcAcctInfo_prtDetailRX_Port.InnerText;
												}
											}
										}
										// Received-print page entries are stored but not read when
										// activities are built.
										XmlNodeList xJobInfo_prtProcRX_PageInfList = xJobInfo_prtProcRX.GetElementsByTagName(KONICA_XML_INPGINF);
										if (xJobInfo_prtProcRX_PageInfList != null) {
											foreach (XmlElement xJobInfo_prtProcRX_PageInf in xJobInfo_prtProcRX_PageInfList) {
												KonicaParser.PageInfo myPageInfo = new KonicaParser.PageInfo();
												XmlElement xJobInfo_prtProcRX_PageInfo_Size = xJobInfo_prtProcRX_PageInf["Size"];
												if (xJobInfo_prtProcRX_PageInfo_Size != null) {
													myPageInfo.Size = xJobInfo_prtProcRX_PageInfo_Size.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_PageInfo_SizeX = xJobInfo_prtProcRX_PageInf[KONICA_XML_SIZEX];
												if (xJobInfo_prtProcRX_PageInfo_SizeX != null) {
													myPageInfo.SizeX = xJobInfo_prtProcRX_PageInfo_SizeX.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_PageInfo_SizeY = xJobInfo_prtProcRX_PageInf[KONICA_XML_SIZEY];
												if (xJobInfo_prtProcRX_PageInfo_SizeY != null) {
													myPageInfo.SizeY = xJobInfo_prtProcRX_PageInfo_SizeY.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_PageInfo_ColMode = xJobInfo_prtProcRX_PageInf[KONICA_XML_COLMODE];
												if (xJobInfo_prtProcRX_PageInfo_ColMode != null) {
													myPageInfo.ColMode = xJobInfo_prtProcRX_PageInfo_ColMode.InnerText;
												}
												XmlElement xJobInfo_prtProcRX_PageInfo_Pg = xJobInfo_prtProcRX_PageInf[KONICA_XML_PG];
												if (xJobInfo_prtProcRX_PageInfo_Pg != null) {
													myPageInfo.Pg = xJobInfo_prtProcRX_PageInfo_Pg.InnerText;
												}
												oLogRec.jobInfo.prtProcRX.ListPageInf.Add(myPageInfo);
											}
										}
									}
									// ProcNetTX/FileInfTX/Nam is the scan document name. It is
									// read with the same "Nam" tag as the job operator name.
									XmlElement xJobInfo_procNetTX = jobInfo[KONICA_XML_PROCNETTX];
									if (xJobInfo_procNetTX != null) {
										XmlElement xJobInfo_procNetTX_fileInfTX = xJobInfo_procNetTX[KONICA_XML_FILEINFTX];
										if (xJobInfo_procNetTX_fileInfTX != null) {
											XmlElement xJobInfo_procNetTX_fileInfTX_Name = xJobInfo_procNetTX_fileInfTX[KONICA_XML_NAM];
											if (xJobInfo_procNetTX_fileInfTX_Name != null) {
												oLogRec.jobInfo.procNetTX.fileInfTX.Name = xJobInfo_procNetTX_fileInfTX_Name.InnerText;
											}
											XmlElement xJobInfo_procNetTX_fileInfTX_ColMode = xJobInfo_procNetTX_fileInfTX[KONICA_XML_COLMODE];
											if (xJobInfo_procNetTX_fileInfTX_ColMode != null) {
												oLogRec.jobInfo.procNetTX.fileInfTX.ColMode = xJobInfo_procNetTX_fileInfTX_ColMode.InnerText;
											}
										}
									}
								}
								// Records are appended to the instance-level list, so they persist
								// beyond this call.
								konicaLogInfo.lstLogRec.Add(oLogRec);
							}
						}
					}
				}
				// Reaching this line means the XML loaded and the walk finished. Missing sections
				// do not change the result.
				parsed = true;
			} catch (Exception ex) {
				// The catch also covers a failed cast or a null dereference during the walk.
				// Records added before the failure stay in konicaLogInfo, but the false result
				// stops prepareActivities from running on them.
				LogManager.Trace("KonicaParser::parse_Konica failed", ex);
				parsed = false;
			} finally {
				// Disposing the reader also closes the MemoryStream it wraps.
				if (sr!=null) {
					sr.Dispose();
				}
			}
			return parsed;
		}
		private class KonicaJobInfo {
			public KonicaJobInfo() {
			}
			public string ID;
			public string UserName;
			public string JobName;
			public string Year;
			public string Month;
			public string Day;
			public string Hour;
			public string Minute;
			public string CopyNumber;
			public string DocNumber;
			public string Tray;
			public string JobType;
		}
		private class KonicaTrayInfo {
			public string traysizecode;
			public string secondside;
			public KonicaTrayInfo() {
				traysizecode = "";
				secondside = "";
			}
		}
		/// <summary>
		/// Holds everything parsed from one or more documents. All members are created in the
		/// constructor, so consumers never see them null.
		/// </summary>
		private class KonicaLogInfo {
			public List<LogRec> lstLogRec = new List<LogRec>();
			public KonicaLogVer konicaLogVer;
			public LogColInf logColInf;
			/// <summary>
			/// sysColInf supplies IP and Sn to every activity built from this store.
			/// </summary>
			public SysColInf sysColInf;
			public KonicaLogInfo() {
				lstLogRec = new List<LogRec>();
				konicaLogVer = new KonicaLogVer();
				logColInf = new LogColInf();
				sysColInf = new SysColInf();
			}
		}
		#region Classes for log xml parsing
		/// <summary>
		/// Raw text of LogVer/Major and LogVer/Minor. No numeric parsing is applied.
		/// </summary>
		private class KonicaLogVer {
			public KonicaLogVer() {
			}
			public string Major;
			public string Minor;
		}
		/// <summary>
		/// Raw ColTim text from LogColInf.
		/// </summary>
		private class LogColInf {
			public LogColInf() {
			}
			public string ColTime;
		}
		/// <summary>
		/// Device identity from SysInf. Every value is raw text, and a missing element leaves its
		/// field null.
		/// </summary>
		private class SysColInf {
			public SysColInf() {
			}
			public string DevTyp;
			public string DevNam;
			public string IP;
			public string Mac;
			public string Dns;
			public string Sn;
		}
		/// <summary>
		/// Creates its three parts eagerly so that parsing can assign nested fields directly and
		/// readers can skip null checks.
		/// </summary>
		private class LogRec {
			public LogRec() {
				logInfo = new LogInfo();
				jobInfo = new JobInfo();
				operationInfo = new OperationInfo();

			}
			/// <summary>
			/// Holds the LogInf values: the record ID and LogTyp.
			/// </summary>
			public LogInfo logInfo;
			public JobInfo jobInfo;
			public OperationInfo operationInfo;

		}
		/// <summary>
		/// ID becomes Activity.ID and, for scans, the fallback name. LogType enables the
		/// type-specific fields only when it is exactly "1".
		/// </summary>
		private class LogInfo {
			public LogInfo() {
			}
			public string ID;
			public string LogType;
		}
		/// <summary>
		/// Creates every processing block eagerly. A block absent from the XML therefore appears as
		/// an object with null strings and empty lists, not as null.
		/// </summary>
		private class JobInfo {
			public JobInfo() {
				this.opeInfo = new opeInfo();
				appInfo = new AppInfo();
				jobResInfo = new JobResInfo();
				scProc = new ScProc();
				faxProc = new FaxProc();
				prtProc = new PrtProc();
				prtProcRX = new PrtProcRX();
				procNetTX = new ProcNetTX();
			}
			/// <summary>
			/// No is the device job number used when DrvJobId is null or empty. Type selects the
			/// copy, print, scan or fax branch.
			/// </summary>
			public string No;
			public string SubScenarioId;
			public string Type;
			public string DrvJobId;
			/// <summary>
			/// EntTime becomes the activity PrintDate as raw text. FinTime is stored next to it.
			/// </summary>
			public string EntTime;
			public string FinTime;
			public string RelJobName;
			public opeInfo opeInfo;
			public AppInfo appInfo;
			public JobResInfo jobResInfo;
			public ScProc scProc;
			public FaxProc faxProc;
			public PrtProc prtProc;
			public PrtProcRX prtProcRX;
			public ProcNetTX procNetTX;
		}
		/// <summary>
		/// Holds JobInf/OpeInf. Its name differs from OpeInfo only in case; OpeInfo holds the
		/// OperationInf/OpeInfo block and uses the field names ExtSvrName and TrcName instead of
		/// ExtSrvNam and TrcNam.
		/// </summary>
		private class opeInfo {
			public opeInfo() {
			}
			public string Code;
			public string Name;
			public string ExtSrvNam;
			public string TrcCode;
			public string TrcNam;
			public string CardID;
			public string IF;
		}
		private class AppInfo {
			public AppInfo() {
			}
			public string AppID;
			public string SessionID;
		}
		/// <summary>
		/// Its Res text is compared with "0" to set the Completed status.
		/// </summary>
		private class JobResInfo {
			public JobResInfo() {
			}
			public string Res;
		}
		/// <summary>
		/// Scan block: ActInfo times and result, plus one PageInfo per ScPgInf element.
		/// </summary>
		private class ScProc {
			public ScProc() {
				actInf = new ActInfo();
				listPageInf = new List<PageInfo>();
			}
			public ActInfo actInf;
			public List<PageInfo> listPageInf;
			//ActInfo / ScPgInf[ScPgNof]
		}
		/// <summary>
		/// Shared type for the ActInf blocks. Counts stay as strings and are converted with
		/// TryParse in prepareActivities, so a missing value reads as 0 there.
		/// </summary>
		private class ActInfo {
			public ActInfo() {
			}
			public string StTim;
			public string FinTim;
			public string InPg;
			public string OutSets;
			public string CompPage;
			public string CompSets;
			public string Res;
		}
		/// <summary>
		/// Shared page entry for scan, print, fax and received-print lists. Only the fields present
		/// in the source element are filled.
		/// </summary>
		private class PageInfo {
			public PageInfo() {
			}
			public string Size;
			public string SizeX;
			public string SizeY;
			public string ColMode;
			public string Dpi;
			/// <summary>
			/// Pg holds the Pg text, or the PgTX text for fax entries, and is summed into the page
			/// and colour totals.
			/// </summary>
			public string Pg;
			public string OutPage;
			public string DupPart;
		}
		/// <summary>
		/// Print-processing block used by copy and print activities. Every part is created in the
		/// constructor, so an absent PrtProc reads as null counts and no page entries.
		/// </summary>
		private class PrtProc {
			public ActInfo actInf;
			public List<PageInfo> listPageInf;
			public Finishing finishing;
			public PrtPaperInfo prtPaperInf;
			public CntInfo cntInf;
			public PrtProc() {
				actInf = new ActInfo();
				listPageInf = new List<PageInfo>();
				finishing = new Finishing();
				prtPaperInf = new PrtPaperInfo();
				cntInf = new CntInfo();
			}
			//ActInfo
			//PrPgInf[PrPgNo]
			//PrtPaperInf
			//Finishing
			//CntInf
		}
		/// <summary>
		/// Paper details from PrtPaperInf. Media is created in the constructor so that its fields
		/// can be set directly.
		/// </summary>
		private class PrtPaperInfo {
			public PrtPaperInfo() {
				this.media = new Media();
			}
			public string PaperTray;
			public string Size;
			public string SizeX;
			public string SizeY;
			public Media media;
			public string Pg;
			//Media
		}
		private class Media {
			//Media/Typ
			//Media/Wit
			//Media/Idx
			//Media/Col
			//Media/Etc
			public Media() {
			}
			public string Typ;
			public string Wit;
			public string Idx;
			public string Col;
			public string Pg;
			public string Etc;
		}
		/// <summary>
		/// Only OutTray is modelled under Finishing.
		/// </summary>
		private class Finishing {
			public Finishing() {
				outTray = new OutTray();
			}
			//OutTray/Tray
			//OutTray/Pg
			public OutTray outTray;
		}
		private class CntInfo {
			public CntInfo() {
			}
			public string TotalDup;
		}
		private class OutTray {
			public OutTray() {
			}
			public string Tray;
			public string Pg;
		}
		/// <summary>
		/// Fax block: transmission times, DetailTX values, and the PgInfTX page entries that drive
		/// the fax page total.
		/// </summary>
		private class FaxProc {
			//FaxActInfo
			//TimeTX/St
			//TimeTX/Fin
			//DetailTX
			//PgInfTX[PgInfTX]
			public string FaxProcTX;
			public string FaxProcRX;
			public List<PageInfo> listPageInf;
			public DetailTX detailTX;
			public FaxActInfo faxActInfo;
			public FaxProc() {
				listPageInf = new List<PageInfo>();
				detailTX = new DetailTX();
				faxActInfo = new FaxActInfo();
			}
		}
		/// <summary>
		/// Start and finish text from ActInf/TimTX. FineTime holds the Fin value.
		/// </summary>
		private class FaxActInfo {
			public FaxActInfo() {
			}
			public string StartTime;
			public string FineTime;
		}
		/// <summary>
		/// Received-print block. The file name in its account info becomes the print document name.
		/// </summary>
		private class PrtProcRX {
			//PrtProcRXAcctInfo
			//InPgInf[InPg]
			public PrtProcRXAcctInfo prtProcRXAcctIf;
			public List<PageInfo> ListPageInf;
			public PrtProcRX() {
				prtProcRXAcctIf = new PrtProcRXAcctInfo();
				ListPageInf = new List<PageInfo>();
			}
		}
		/// <summary>
		/// Network transmission block. Its FileInfTX name becomes the scan document name.
		/// </summary>
		private class ProcNetTX {
			//ActInfo
			//FileInfTX
			public ActInfo actInf;
			public FileInfTX fileInfTX;
			public ProcNetTX() {
				actInf = new ActInfo();
				fileInfTX = new FileInfTX();
			}
		}
		private class FileInfTX {
			public string Name;
			public string ColMode;
			public FileInfTX() {
			}
		}
		/// <summary>
		/// Fax detail values as raw text. FInfo holds the text of the F element.
		/// </summary>
		private class DetailTX {
			//Line
			//DesInf
			//Protocol
			//F
			//SndID
			//Res
			//Pg
			public string Line;
			public string DesInf;
			public string Protocol;
			public string FInfo;
			public string SndID;
			public string Res;
			/// <summary>
			/// ListPageInf is never created or filled here. Fax pages are kept in
			/// FaxProc.listPageInf.
			/// </summary>
			public List<PageInfo> ListPageInf;
			public DetailTX() {
			}
		}
		/// <summary>
		/// Account info of PrtProcRX. FileName comes from the FileNam element, and prtDetailRX is
		/// created up front so it can be filled directly.
		/// </summary>
		private class PrtProcRXAcctInfo {
			//StTimRX
			//FinTimRX
			//FileNam
			//Res
			//PrtDetailRX/DesInf
			//PrtDetailRX/Protocol
			//PrtDetailRX/Port
			public string StTimRX;
			public string FinTimRX;
			public string FileName;
			public string Res;
			public PrtDetailRX prtDetailRX;
			public PrtProcRXAcctInfo() {
				prtDetailRX = new PrtDetailRX();
			}
		}
		private class PrtDetailRX {
			public PrtDetailRX() {
			}
			public string DesInf;
			public string Protocol;
			public string Port;
		}
		/// <summary>
		/// Record-level OperationInf. It has its own OpeInfo type, kept separate from the JobInf
		/// operator.
		/// </summary>
		private class OperationInfo {
			//OpeInfo/Code
			//OpeInfo/Name
			//OpeInfo/ExtSvrName
			//OpeInfo/TrcCode
			//OpeInfo/TrcName
			//OpeInfo/CardID
			//OpeInfo/IF
			public string Code;
			public string Tim;
			public string Res;
			public OpeInfo opeInfo;
			public OperationInfo() {
				this.opeInfo = new OpeInfo();
			}
		}
		/// <summary>
		/// The field names ExtSvrName and TrcName follow the tag spellings read under
		/// OperationInf/OpeInfo.
		/// </summary>
		private class OpeInfo {
			public OpeInfo() {
			}
			public string Code;
			public string Name;
			public string ExtSvrName;
			public string TrcCode;
			public string TrcName;
			public string CardID;
			public string IF;
		}
		private class OperatContInfo {
			public OperatContInfo() {
			}
		}
		#endregion
	}
}
