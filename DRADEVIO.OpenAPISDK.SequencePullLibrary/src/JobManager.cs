/*
 * Declares the print operations a job manager can offer: sending raw print data with or without a
 * proxy, building SOAP print data, and building PJL data. Every method here is virtual, and each
 * base body throws SDKLibraryNotSupportedException instead of returning a result, so an operation
 * works only if a derived class overrides that exact overload. A caller who reaches a base body
 * gets an exception, not a null or an error ResultStatus. Log settings come in through the
 * write-only MFPLogInfo property and are kept in a protected field that derived classes read.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;

using ResultStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
  /// <summary>
  /// ジョブ管理クラス抽象クラス
  /// </summary>
  abstract class JobManager
  {
    #region/ Variable /
    /// <summary>
    /// The single message shared by all five base bodies, so the exception text never tells which
    /// operation or overload was called.
    /// </summary>
    private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified method is not supported in the specified Function Version.";
    /// <summary>
    /// Protected so derived classes can use it for logging. It is only assigned through the
    /// MFPLogInfo setter and stays null until that setter runs, because the constructor leaves it
    /// unset.
    /// </summary>
    protected MFPLogInfo m_MFPLogInfo;
    #endregion

    #region/ method /
      /// <summary>
      ///  ジョブ管理クラスコンストラクタ
      /// </summary>
    public JobManager() {
    }

    /// <summary>
    /// 印刷データを転送して印刷する
    /// </summary>
    /// <param name="fileName">印刷するファイル名</param>
    /// <param name="fileType">印刷するオブジェクトの種類</param>
    /// <param name="fileStream">印刷ファイルデータ</param>
    /// <param name="PJL">印刷CJOB定義ファイル</param>
    /// <param name="AppNode">アプリケーションノードコレクション</param>
    /// <param name="port">利用するポート番号</param>
    /// <param name="anyParameterList">印刷設定変更するため任意パラメータリストの配列</param>
    /// <returns>ResultStatus</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Key part of error handling"),]
    [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Exception necessary for circumstance")]
    public virtual ResultStatus
      SendToRaw(string fileName,
      PrintFileTypes fileType,
      Stream fileStream,
      Stream PJL,
      string AppNode,
      int port,
      int[] anyParameterList)
    {
      // The base body returns no ResultStatus at all. The exception replaces any status result, so
      // callers must be ready to catch it when this overload is not overridden.
      throw (new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION));
    }

    /// <summary>
    /// 印刷データを転送して印刷する（プロキシサーバ使用時）
    /// </summary>
    /// <param name="fileName">印刷するファイル名</param>
    /// <param name="fileType">印刷するオブジェクトの種類</param>
    /// <param name="fileStream">印刷ファイルデータ</param>
    /// <param name="PJL">印刷CJOB定義ファイル</param>
    /// <param name="AppNode">アプリケーションノードコレクション</param>
    /// <param name="port">利用するポート番号</param>
    /// <param name="anyParameterList">印刷設定変更するため任意パラメータリストの配列</param>
    /// <param name="proxyAddress">プロキシサーバアドレス</param>
    /// <param name="proxyPort">プロキシサーバポート番号</param>
    /// <param name="proxyUserName">プロキシユーザ名</param>
    /// <param name="proxyPassword">プロキシユーザパスワード</param>
    /// <returns>ResultStatus</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Key part of error handling"),]
    [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Exception necessary for circumstance")]
    public virtual ResultStatus
      SendToRaw(string fileName,
      PrintFileTypes fileType,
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
   	  // The proxy overload is a separate virtual method. Overriding the non-proxy SendToRaw does
   	  // not cover it, and calls with proxy arguments still land here and throw.
   	  throw (new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION));
    }

    /// <summary>
    /// 印刷データを転送して印刷する
    /// StartJobの"任意パラメータリスト"を指定しない場合に使用
    /// (StartJobの"任意パラメータリスト"ではシステムデフォルトの印刷ジョブ情報を設定する）
    /// </summary>
    /// <param name="fileStream">印刷ファイルデータ</param>
    /// <param name="port">利用するポート</param>
    /// <returns>ResultStatus</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Key part of error handling"),]
    [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Exception necessary for circumstance")]
    public virtual ResultStatus
      SendToRaw(Stream fileStream,
      int port
      )
    {
   	  // This short overload relies on system default job settings rather than an explicit
   	  // parameter list. It must also be overridden on its own, or it throws like the others.
   	  throw (new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION));
    }

    /// <summary>
    /// 印刷データを転送して印刷する（プロキシサーバ使用時。SOAP API利用時）
    /// SOAPヘッダー追加後に転送する印刷データを作成する
    /// </summary>
    /// <param name="fileName">印刷するファイル名</param>
    /// <param name="fileType">印刷するオブジェクトの種類</param>
    /// <param name="fileStream">印刷ファイルデータ</param>
    /// <param name="PJL">印刷CJOB定義ファイル</param>
    /// <param name="AppNode">アプリケーションノードコレクション</param>
    /// <param name="anyParameterList">印刷設定変更するため任意パラメータリストの配列</param>
    /// <returns>PrintData</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Key part of error handling"),]
    [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Exception necessary for circumstance")]
    public virtual PrintData
      GetPrintDataStream(string fileName,
      PrintFileTypes fileType,
      Stream fileStream,
      Stream PJL,
      string AppNode,
      int[] anyParameterList)
    {
      // No PrintData is built here. A derived class must supply the SOAP-header handling, or
      // callers get the not-supported exception instead of a stream.
      throw (new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION));
    }

    /// <summary>
    /// PJLデータを作成する。
    /// この関数を使用することで、指定印刷設定をシステムデフォルト値で実行できる。
    /// </summary>
    /// <param name="fileName">印刷するファイル名</param>
    /// <param name="fileType">印刷するオブジェクトの種類</param>
    /// <param name="PJL">システムデフォルトのPJLとCJOBの定義ファイル</param>
    ///<param name="AppNode">アプリケーションノードコレクション</param>
    /// <param name="anyParameterList">印刷設定変更するため任意パラメータリストの配列</param>
    /// <returns>処理結果 PJLData</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Key part of error handling"),]
    [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Exception necessary for circumstance")]
    public virtual PJLData
      CreatePJLStream(string fileName,
      PrintFileTypes fileType,
      Stream PJL,
      string AppNode,
      int[] anyParameterList)
    {
      // No PJLData is produced here. Callers wanting system default print settings get this
      // exception unless a derived class overrides CreatePJLStream.
      throw (new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION));
    }

    /// <summary>
    /// JobManagerクラスのLog情報を登録する
    /// </summary>
    public MFPLogInfo MFPLogInfo {
      // The property has only a setter, so code outside the class cannot read the log settings
      // back. Derived classes read the field directly.
      set{
        // The reference is stored as given, with no null check. A later assignment replaces the
        // earlier one for all subsequent calls that log through m_MFPLogInfo.
        m_MFPLogInfo = value;
      }
    }
    #endregion
  }
}
