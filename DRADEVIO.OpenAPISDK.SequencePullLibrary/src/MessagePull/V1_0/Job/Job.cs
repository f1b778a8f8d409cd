/*
 * Adapts print job requests from the SequencePullLibrary interface types to a
 * MessagePull1_0Library MainControlManager, and converts the manager's answers back. Each job
 * method follows the same path: translate the caller's print file type into the matching
 * MessagePull1_0Library value or throw a not-supported exception, call the same-named method on
 * the held manager, then build a SequencePullLibrary result from the returned fields. Status
 * results carry the job ID when the status string is "1" and otherwise carry a newly built error
 * code and description. Exceptions from the manager call or from reading its result are converted
 * into SDK library exceptions, written to the fatal trace and rethrown.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Job
{
    /// <summary>
    /// Holds one manager supplied at construction and forwards every job call to it. Each trace
    /// call passes m_MFPLogInfo, which this class reads but never assigns.
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Set only by the constructor. Every job method uses it inside its try block without a
        /// null check, so a null manager surfaces as a converted SDK library exception when a job
        /// method runs.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull1_0Library.MainControlManager m_Main = null;

        /// <summary>
        /// Shared message for the not-supported exception that all four file type mappings throw
        /// when the requested type has no case.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Stores the manager without validating it; no call is made to it here.
        /// </summary>
        public Job(DRADEVIO.OpenAPISDK.MessagePull1_0Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Sends a print file with proxy settings. Unlike the other overloads, this one accepts
        /// NoOutput and also checks anyParameterList before the call. Both checks run outside the
        /// try block, so their exceptions reach the caller as thrown rather than passing through
        /// GetSDKLibraryException.
        /// </summary>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            string fileName, 
                                            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                            Stream fileStream,
                                            Stream PJL,
                                            string AppNode,
                                            int port,
                                            int[] anyParameterList,
                                            string proxyAddress,
                                            int proxyPort,
                                            string proxyUserName,
                                            string proxyPassword)
        {
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus rustatus_return = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePull1_0Library.IF.ResultStatusNS.ResultStatus nfc_ret = null;
            // The NoOutput initial value is only a placeholder: every case overwrites it and the
            // default case throws, so the manager never receives an unmapped type.
            MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Maps by name, one case per supported type; for example, PDF becomes the
            // MessagePull1_0Library PDF value. Any other enum value, including an undefined
            // numeric cast, reaches the default case.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                // The fatal trace is written before throwing, so the rejection is logged even if
                // the caller swallows the exception.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // A null list and lists of zero to three entries pass. A list of four entries throws
            // an argument-out-of-range exception naming the parameter.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Everything from the manager call through building the result is guarded, so failures
            // while reading the returned object are converted in the same way as failures from the
            // call itself.
            try
            {
                nfc_ret = m_Main.SendToRaw(fileName,
                                               printfiletype,
                                               fileStream,
                                               PJL,
                                               AppNode,
                                               port,
                                               proxyAddress,
                                               proxyPort,
                                               proxyUserName,
                                               proxyPassword);

                // Logs the whole returned status as XML before any field is copied, so the trace
                // shows the raw answer even on error.
                SDKTrace.Trace(nfc_ret.XmlSerialize(), m_MFPLogInfo);

                // The status string is copied before branching, so the caller gets the manager's
                // status on both success and failure.
                rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;

                // Status is compared as the string "1"; any other value, including null or "0",
                // takes the error branch.
                if (rustatus_return.ResultStatusInfo == "1")
                {
                    rustatus_return.DriverJobID = nfc_ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rustatus_return.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;
                    // A new ErrorInfo is built and only Code and Description are copied across,
                    // because the two libraries use separate ErrorInfo types. The returned error
                    // object must be non-null for this branch to complete.
                    rustatus_return.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    rustatus_return.ErrorInfo.Code = nfc_ret.ErrorInfo.Code;
                    rustatus_return.ErrorInfo.Description = nfc_ret.ErrorInfo.Description;
                }
                return rustatus_return;
            }
            catch (Exception e)
            {
                // GetSDKLibraryException turns whatever was caught into an SDK library exception.
                // The converted exception, not the original, is traced and thrown.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as the proxy overload but without proxy arguments. NoOutput is rejected as not
        /// supported, and anyParameterList has no length check here, so a four-entry list is
        /// accepted.
        /// </summary>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            string fileName, 
                                            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                            Stream fileStream,
                                            Stream PJL,
                                            string AppNode,
                                            int port,
                                            int[] anyParameterList)
        {
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus rustatus_return = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePull1_0Library.IF.ResultStatusNS.ResultStatus nfc_ret = null;
            MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Has no NoOutput case, so NoOutput falls to the default and throws.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            try
            {
                nfc_ret = m_Main.SendToRaw(fileName,
                                               printfiletype,
                                               fileStream,
                                               PJL,
                                               AppNode,
                                               port);

                SDKTrace.Trace(nfc_ret.XmlSerialize(), m_MFPLogInfo);

                rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;

                // On success, the driver job ID is copied and traced; on failure, the error fields
                // are copied instead. The caller therefore sees either DriverJobID or ErrorInfo
                // set, never both.
                if (rustatus_return.ResultStatusInfo == "1")
                {
                    rustatus_return.DriverJobID = nfc_ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rustatus_return.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;
                    rustatus_return.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    rustatus_return.ErrorInfo.Code = nfc_ret.ErrorInfo.Code;
                    rustatus_return.ErrorInfo.Description = nfc_ret.ErrorInfo.Description;
                }
                return rustatus_return;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Sends a stream to a port with no file name, type or job options, so there is no type
        /// mapping and no parameter check before the call.
        /// </summary>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            Stream fileStream,
                                            int port)
        {
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus rustatus_return = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePull1_0Library.IF.ResultStatusNS.ResultStatus nfc_ret = null;

            try
            {
                nfc_ret = m_Main.SendToRaw(
                                               fileStream, 
                                               port);

                SDKTrace.Trace(nfc_ret.XmlSerialize(), m_MFPLogInfo);

                rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;

                // Success copies nothing beyond the status string, so DriverJobID keeps its
                // default. Only the failure branch fills ErrorInfo.
                if (rustatus_return.ResultStatusInfo == "1")
                {
                }
                else
                {
                    rustatus_return.ResultStatusInfo = nfc_ret.ResultStatusInfo;
                    rustatus_return.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    rustatus_return.ErrorInfo.Code = nfc_ret.ErrorInfo.Code;
                    rustatus_return.ErrorInfo.Description = nfc_ret.ErrorInfo.Description;
                }
                return rustatus_return;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Produces printable data instead of sending it. NoOutput is rejected by the mapping
        /// below, and the result is a PrintData built from the manager's answer, or null when the
        /// manager returns null.
        /// </summary>
        public override SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName,
                                                                         SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                                                         Stream fileStream,
                                                                         Stream PJL,
                                                                         string AppNode,
                                                                         int[] anyParameterList)
        {
            SequencePullLibrary.IF.ResStartJobNS.PrintData ret_PrintData = null;
            MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            MessagePull1_0Library.IF.DevResExtStartJobNS.PrintData cln_ret = null;

            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            try
            {
                // No status string is involved here; the manager's PrintData is used as returned.
                cln_ret = m_Main.GetPrintDataStream(fileName,
                                                    printfiletype,
                                                    fileStream,
                                                    PJL,
                                                    AppNode);
                // A null result passes through as a null return instead of an exception, so
                // callers must check for null.
                if (cln_ret != null)
                {
                    ret_PrintData = new SequencePullLibrary.IF.ResStartJobNS.PrintData();
                    ret_PrintData.DriverJobID = cln_ret.DriverJobID;
                    ret_PrintData.PrintStream = cln_ret.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + ret_PrintData.DriverJobID, m_MFPLogInfo);
                }

                // Returns either null or the filled PrintData. An exception never produces a null
                // here, because the catch block always throws.
                return ret_PrintData;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Builds only the PJL part of a job: no file stream is taken, and the same five-type
        /// mapping as GetPrintDataStream applies. The manager's PJLData is then repackaged into the
        /// SequencePullLibrary type.
        /// </summary>
        public override SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(string fileName,
                                                              SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                                              Stream PJL,
                                                              string AppNode,
                                                              int[] anyParameterList)
        {
            MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printfiletype = MessagePull1_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            try
            {
                // Unlike GetPrintDataStream, the result is not null-checked before use.
                MessagePull1_0Library.IF.DevResExtStartJobNS.PJLData  cln_ret = m_Main.CreatePJLStream(
                                               fileName,
                                               printfiletype,
                                               PJL,
                                               AppNode);

                // Both traces read the result directly, so a null result or a null PJLStream
                // throws here and is converted by the catch block. Reading Length also requires a
                // stream that supports seeking.
                SDKTrace.Trace("DriverJobID=" + cln_ret.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + cln_ret.PJLStream.Length.ToString(), m_MFPLogInfo);

                // Only DriverJobID and PJLStream are carried across to the caller's type.
                SequencePullLibrary.IF.ResStartJobNS.PJLData ret_PrintData = new SequencePullLibrary.IF.ResStartJobNS.PJLData();
                ret_PrintData.DriverJobID = cln_ret.DriverJobID;
                ret_PrintData.PJLStream = cln_ret.PJLStream;

                return ret_PrintData;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }
    }
}
