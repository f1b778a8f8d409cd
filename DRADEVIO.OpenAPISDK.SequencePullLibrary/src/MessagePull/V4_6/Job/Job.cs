/*
 * Adapts the SequencePull job calls to the MessagePull 4.6 control manager held in m_Main. Each
 * file-based method first translates the caller's PrintFileTypes value into the MessagePull 4.6
 * enum. It then rejects unsupported types and any parameter array longer than three, forwards the
 * call, and copies the lower layer's result into the SequencePull result types. The accepted types
 * differ by method: both file-based SendToRaw overloads take NoOutput, PCL, PCLXL, PDF,
 * POSTSCRIPT, TIFF, JPEG and XPS; CreatePJLStream takes all of these but NoOutput;
 * GetPrintDataStream takes only PCL, PCLXL, PDF, POSTSCRIPT and TIFF. Validation errors are thrown
 * as they are, while any exception raised in or after the forwarded call is turned into an
 * SDKLibraryException, logged as fatal and rethrown.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Job
{
	/// <summary>
	/// SendToRawメソッドの実装を行います。
	/// </summary>
	internal class Job : JobManager
	{
		/// <summary>
		/// Shared message for the unsupported-type exception thrown from the default branch of all
		/// four type switches.
		/// </summary>
		private const String NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
		/// <summary>
		/// The MessagePull 4.6 manager that does the real work; every public method here delegates
		/// to the matching method on it.
		/// </summary>
		private MessagePull4_6Library.MainControlManager m_Main;
		public Job(MessagePull4_6Library.MainControlManager main)
		{
			// The reference is stored without a null check, so a null manager only surfaces when a
			// method calls it, inside the try block, where the helper converts the resulting
			// exception.
			m_Main = main;
		}

		/// <summary>
		/// プリントジョブをデバイスドライバに送信します。 （Finish機能付き）
		/// </summary>
		/// <param name="fileName">ユーザファイル名</param>
		/// <param name="fileType">ユーザファイルタイプ</param>
		/// <param name="fileStream">ユーザファイルストリーム</param>
		/// <param name="PJL">PJLファイルストリーム</param>
		/// <param name="AppNode">プリントアプリケーションの名称</param>
		/// <param name="port">送信先ポート番号</param>
		/// <param name="anyParameterList">任意情報配列</param>
		/// <returns>処理結果（ジョブID含む）</returns>
		public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
		{
			// Built up from the lower-layer result below and returned to the caller.
			ResultStatus result = new ResultStatus();
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.ResultStatusNS.ResultStatus result_Dev = null;
			

			// NoOutput is only a starting value, because every branch of the switch that does not
			// throw overwrites it.
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
			// Each SequencePull value maps to the MessagePull 4.6 value of the same name; this
			// overload also accepts NoOutput, which GetPrintDataStream and CreatePJLStream reject.
			switch (fileType)
			{
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
					// XPS is passed down as XPS, as in CreatePJLStream.
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
					break;
				// Any enum value not listed, including values cast from out-of-range integers,
				// ends here; the exception is logged before it is thrown and is not wrapped,
				// because it is raised outside the try block.
				default:
					DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
					throw ex;
			}
			// A null array passes, and so does one with zero to three entries, while an array of
			// four or more is rejected; for example, a length of 4 makes the check 4 > 3 true, so
			// the call throws SDKLibraryArgumentOutOfRangeException naming anyParameterList.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}

			try
			{
				
				// Forwards the arguments with only the file type translated; the streams and the
				// parameter array are passed through as given.
				result_Dev = m_Main.SendToRaw(fileName, targetfileType, fileStream, PJL, AppNode, port, anyParameterList);

				// Logs the whole lower-layer result as XML before conversion, so a null result
				// makes this line throw, and the catch below then converts that exception.
				SDKTrace.Trace(result_Dev.XmlSerialize(), m_MFPLogInfo);
				//旧SDKマネージャのレスポンスを新形式に変換・出力
				result.ResultStatusInfo = result_Dev.ResultStatusInfo;
		
				// The string "1" selects the branch that copies the driver job ID; any other
				// value, including null or an empty string, takes the error branch.
				if (result.ResultStatusInfo == "1" )
				{
					result.DriverJobID = result_Dev.DriverJobID;
					SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
				}
				else
				{
					result.ResultStatusInfo = result_Dev.ResultStatusInfo;
					// The error branch reads result_Dev.ErrorInfo directly, so the lower-layer
					// result must carry ErrorInfo whenever its status is not "1"; otherwise the
					// dereference throws and the catch converts the exception.
					result.ErrorInfo = new ErrorInfo();
					result.ErrorInfo.Code = result_Dev.ErrorInfo.Code;
					result.ErrorInfo.Description = result_Dev.ErrorInfo.Description;
				}

				// On the "1" path, ErrorInfo is left unset; on any other path, DriverJobID is left
				// unset.
				return result;

			}
			catch (Exception e)
			{
				// Every exception from the forwarded call or from the conversion ends up here, and
				// the helper's SDKLibraryException is what the caller sees, after it has been
				// logged as fatal.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// プリントジョブをデバイスドライバに送信します。 （Proxy・Finish機能付き）
		/// </summary>
		/// <param name="fileName">ユーザファイル名</param>
		/// <param name="fileType">ユーザファイルタイプ</param>
		/// <param name="fileStream">ユーザファイルストリーム</param>
		/// <param name="PJL">PJLファイルストリーム</param>
		/// <param name="AppNode">プリントアプリケーションの名称</param>
		/// <param name="port">送信先ポート番号</param>
		/// <param name="anyParameterList">任意情報配列</param>
		/// <returns>処理結果（ジョブID含む）</returns>
		public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, String proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
		{
			// Works like the non-proxy overload, except that the four proxy values are passed
			// straight through to the manager.
			ResultStatus result = new ResultStatus();
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.ResultStatusNS.ResultStatus result_Dev = null;


			// Same mapping and accepted set as the non-proxy SendToRaw, so a type added to one
			// switch has to be added to the other to keep the overloads in step.
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
			switch (fileType)
			{
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
					break;
				// As in the non-proxy overload, XPS goes down as XPS.
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
					break;
				default:
					DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
					throw ex;
			}
			// Same limit of at most three entries, with null allowed, checked before any call is
			// made.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}

			try
			{

				// The proxy address, port, user name and password are handed over unchanged;
				// nothing here checks them.
				result_Dev = m_Main.SendToRaw(fileName, targetfileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

				SDKTrace.Trace(result_Dev.XmlSerialize(), m_MFPLogInfo);
				//旧SDKマネージャのレスポンスを新形式に変換・出力
				result.ResultStatusInfo = result_Dev.ResultStatusInfo;

				// Same status handling as the non-proxy overload: "1" copies DriverJobID, and
				// anything else copies the error code and description.
				if (result.ResultStatusInfo == "1")
				{
					result.DriverJobID = result_Dev.DriverJobID;
					SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
				}
				else
				{
					result.ResultStatusInfo = result_Dev.ResultStatusInfo;
					result.ErrorInfo = new ErrorInfo();
					result.ErrorInfo.Code = result_Dev.ErrorInfo.Code;
					result.ErrorInfo.Description = result_Dev.ErrorInfo.Description;
				}

				return result;

			}
			catch (Exception e)
			{
				// Conversion, logging and rethrow work as in the other SendToRaw overloads.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}
		}



		/// <summary>
		/// PJLファイルストリームと出力ファイルストリームを結合したプリントジョブをデバイスドライバへ送信します。
		/// </summary>
		/// <param name="fileStream">PJLストリームと出力ファイルストリームを結合したストリーム</param>
		/// <returns>送信実行状態</returns>
		public override ResultStatus SendToRaw(Stream fileStream, int port)
		{
			// This overload takes a single stream that already holds the PJL header and the print
			// data, so there is no file type to map and no parameter array to check.
			ResultStatus result = new ResultStatus();
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.ResultStatusNS.ResultStatus result_Dev = null;


			try
			{
				// Only the stream and port are forwarded; this is the one method with no checks
				// before the call.
				result_Dev = m_Main.SendToRaw(fileStream, port);

				SDKTrace.Trace(result_Dev.XmlSerialize(), m_MFPLogInfo);
				//旧SDKマネージャのレスポンスを新形式に変換・出力
				result.ResultStatusInfo = result_Dev.ResultStatusInfo;

				// On "1" nothing more is copied, because this result carries no driver job ID, so
				// the caller gets only the status.
				if (result.ResultStatusInfo == "1")
				{
				}
				else
				{
					// As in the other overloads, the lower-layer result must carry ErrorInfo for
					// every status other than "1", or the conversion throws and the catch takes
					// over.
					result.ResultStatusInfo = result_Dev.ResultStatusInfo;
					result.ErrorInfo = new ErrorInfo();
					result.ErrorInfo.Code = result_Dev.ErrorInfo.Code;
					result.ErrorInfo.Description = result_Dev.ErrorInfo.Description;
				}

				return result;

			}
			catch (Exception e)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// プリントジョブをデバイスドライバに送信できるフィルターを提供します。
		/// </summary>
		/// <param name="fileName">ユーザファイル名</param>
		/// <param name="fileType">ユーザファイルタイプ</param>
		/// <param name="fileStream">ユーザファイルストリーム</param>
		/// <param name="PJL">PJLファイルストリーム</param>
		/// <param name="AppNode">プリントアプリケーションの名称</param>
		/// <param name="anyParameterList">任意情報配列</param>
		/// <returns>処理結果（SpoolDataStream含む）</returns>
		public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
		{
			// Stays null unless the manager returns a result, so callers must handle a null return
			// without any exception.
			PrintData result = null;
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintData result_Dev = null;

			// This switch has no NoOutput, JPEG or XPS case, so those types reach the default
			// branch and are rejected here, even though SendToRaw accepts them.
			switch (fileType)
			{
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
					break;
				default:
					DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
					throw ex;
			}
			// The same three-entry limit as the other methods, checked before the manager is
			// called.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}

			try
			{
				// Unlike SendToRaw, no port is passed: the manager returns the prepared print data
				// instead of sending it.
				result_Dev = m_Main.GetPrintDataStream(fileName, targetfileType, fileStream, PJL, AppNode, anyParameterList);

				//旧SDKマネージャのレスポンスを新形式に変換
				if (result_Dev != null)
				{
					// A new SequencePull PrintData is made only for a non-null result; DriverJobID
					// and PrintStream are assigned directly from the lower-layer object.
					result = new PrintData();
					result.DriverJobID = result_Dev.DriverJobID;
					result.PrintStream = result_Dev.PrintStream;
					SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
				}

				// Returns null when the manager returned null; no XML trace of the lower-layer
				// result is written here.
				return result;

			}
			catch (Exception e)
			{
				// Exceptions from the manager call are converted, logged as fatal and rethrown, as
				// in the SendToRaw methods.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// PJLファイルストリームを作成します。
		/// </summary>
		/// <param name="fileName">ユーザファイル名</param>
		/// <param name="fileType">ユーザファイルタイプ</param>
		/// <param name="PJL">PJLファイルストリーム</param>
		/// <param name="AppNode">プリントアプリケーションの名称</param>
		/// <param name="anyParameterList">任意情報配列</param>
		/// <returns>処理結果（FileStream含む）</returns>
		public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
		{
			// Only a header is produced here, so there is no data stream parameter and no port.
			DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
			// Accepts every type that SendToRaw takes except NoOutput, which reaches the default
			// branch and throws.
			switch (fileType)
			{
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
					break;
				case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
					// As in the SendToRaw overloads, XPS keeps its own type when building a PJL
					// header.
					targetfileType = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
					break;
				default:
					DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
					throw ex;
			}
			// Arrays with four or more entries are rejected before the manager is called; null and
			// arrays of zero to three entries pass.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}

			try
			{
				// The manager builds the PJL data from the file name, mapped type, caller's PJL
				// stream, application name and parameter array.
				DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS.PJLData psData = m_Main.CreatePJLStream(fileName, targetfileType, PJL, AppNode, anyParameterList);
				SDKTrace.Trace("DriverJobID=" + psData.DriverJobID, m_MFPLogInfo);
				// Reading Length needs a non-null PJLStream that supports Length; if it is missing
				// or cannot report one, the exception goes to the catch below.
				SDKTrace.Trace("PJL Size=" + psData.PJLStream.Length.ToString(), m_MFPLogInfo);
				// The lower-layer PJLData is copied field by field into the SequencePull PJLData
				// type, and the stream reference is assigned directly.
				DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData res = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData();
				res.DriverJobID = psData.DriverJobID;
				res.PJLStream = psData.PJLStream;
				return res;
			}
			catch (Exception e)
			{
				// Exceptions from the manager call, the trace lines or the copy are converted,
				// logged as fatal and rethrown, as in the other methods.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}
		}
	}
}
