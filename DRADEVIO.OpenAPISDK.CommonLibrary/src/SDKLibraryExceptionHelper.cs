/*
 * Converts standard .NET exceptions into the SDK's own exception types so callers see one family
 * of exceptions. GetSDKLibraryException picks the target by the runtime type's simple name and
 * copies the parts each target takes, such as message, parameter name, file name or status. It
 * then copies Source and HelpLink. An SdkException is unwrapped to its inner exception and
 * converted recursively. An exception already of a listed SDK library type is rethrown instead of
 * returned, and any other type becomes a plain SDKLibraryException. SDKLibraryArgumentException,
 * also declared here, adds a parameter name that survives serialization and is appended to the
 * message.
 */
using System;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// 標準の例外からSDK共通例外への変換を行います。
    /// </summary>
    public class SDKLibraryExceptionHelper
    {
        public SDKLibraryExceptionHelper()
        {
        }

        /// <summary>
        /// 引数として指定した例外から、変換するSDK共通例外のインスタンスを初期化します。
        /// </summary>
        /// <param name="ex">変換元の例外</param>
        public static SDKLibraryException GetSDKLibraryException(Exception ex)
        {
            // A null argument is not thrown: it comes back as an SDKLibraryArgumentNullException
            // naming "ex", without the Source and HelpLink step.
            if (ex == null)
                return new SDKLibraryArgumentNullException("ex");

            SDKLibraryException sLex = null;
            // Matching is by exact type name, not inheritance. ArgumentNullException and
            // ArgumentOutOfRangeException derive from ArgumentException yet are matched by their
            // own names, and a derived type with no case of its own falls to the default.
            string exName = ex.GetType().Name;
            switch (exName)
            {
                case "ArgumentException":
                    ArgumentException argEx = (ArgumentException)ex;
                    // The original message is replaced by a fixed text; only the parameter name
                    // and inner exception are carried over, and the SDK type appends the name when
                    // Message is read.
                    sLex = new SDKLibraryArgumentException("Value does not fall within the expected range.", argEx.ParamName, ex.InnerException);
                    break;

                case "ArgumentNullException":
                    ArgumentNullException argnullEx = (ArgumentNullException)ex;
                    // Only ParamName is passed on; the original message and inner exception are
                    // not.
                    sLex = new SDKLibraryArgumentNullException(argnullEx.ParamName);
                    break;

                case "ArgumentOutOfRangeException":
                    ArgumentOutOfRangeException oorEx = (ArgumentOutOfRangeException)ex;
                    // Keeps the parameter name and the rejected value, with a fixed message in
                    // place of the original.
                    sLex = new SDKLibraryArgumentOutOfRangeException(oorEx.ParamName, oorEx.ActualValue, "Specified argument was out of the range of valid values.");
                    break;

                case "DirectoryNotFoundException":
                    System.IO.DirectoryNotFoundException dnfEx = (System.IO.DirectoryNotFoundException)ex;
                    sLex = new SDKLibraryDirectoryNotFoundException(ex.Message, ex.InnerException);
                    break;

                case "FileNotFoundException":
                    System.IO.FileNotFoundException fnfEx = (System.IO.FileNotFoundException)ex;
                    // Only FileName is kept beside a fixed message. When the original was built
                    // from a message alone, as Load and LoadFile do with the path, FileName is
                    // null.
                    sLex = new SDKLibraryFileNotFoundException("Unable to find the specified file.", fnfEx.FileName, ex.InnerException);
                    break;

                // This case and the IO, NotSupported, OutOfMemory, PathTooLong and
                // UnauthorizedAccess cases keep both the message and the inner exception
                // unchanged.
                case "InvalidOperationException":
                    System.InvalidOperationException ioEx = (System.InvalidOperationException)ex;
                    sLex = new SDKLibraryInvalidOperationException(ioEx.Message, ioEx.InnerException);
                    break;

                // Only an exception whose type is exactly IOException lands here. A subclass
                // without its own case, such as EndOfStreamException, goes to the default.
                case "IOException":
                    System.IO.IOException ioException = (System.IO.IOException)ex;
                    sLex = new SDKLibraryIOException(ioException.Message, ioException.InnerException);
                    break;

                case "NotSupportedException":
                    System.NotSupportedException nsEx = (System.NotSupportedException)ex;
                    sLex = new SDKLibraryNotSupportedException(nsEx.Message, nsEx.InnerException);
                    break;

                case "ObjectDisposedException":
                    ObjectDisposedException odEx = (ObjectDisposedException)ex;
                    sLex = new SDKLibraryObjectDisposedException(odEx.ObjectName);
                    break;

                case "OutOfMemoryException":
                    OutOfMemoryException oomEx = (OutOfMemoryException)ex;
                    sLex = new SDKLibraryOutOfMemoryException(oomEx.Message, oomEx.InnerException);
                    break;

                case "PathTooLongException":
                    System.IO.PathTooLongException ptlEx = (System.IO.PathTooLongException)ex;
                    sLex = new SDKLibraryPathTooLongException(ptlEx.Message, ptlEx.InnerException);
                    break;
                case "ProtocolViolationException":
                    System.Net.ProtocolViolationException pvEx = (System.Net.ProtocolViolationException)ex;
                    // Only the message is kept; the inner exception is not passed on.
                    sLex = new SDKLibraryProtocolViolationException(pvEx.Message);
                    break;

                case "SecurityException":
                    System.Security.SecurityException secEx = (System.Security.SecurityException)ex;
                    // The granted set, refused set and permission state are copied by separate
                    // calls after the exception is built from message and permission type.
                    SDKLibrarySecurityException sSecEx = new SDKLibrarySecurityException(secEx.Message, secEx.PermissionType);
                    sSecEx.SetGrantedSet(secEx.GrantedSet);
                    sSecEx.SetRefusedSet(secEx.RefusedSet);
                    sSecEx.SetPermissionState(secEx.PermissionState);
                    sLex = sSecEx;
                    break;

                case "SocketException":
                    System.Net.Sockets.SocketException socketEx = (System.Net.Sockets.SocketException)ex;
                    // Only ErrorCode is passed on.
                    sLex = new SDKLibrarySocketException(socketEx.ErrorCode);
                    break;

                case "UnauthorizedAccessException":
                    UnauthorizedAccessException unauthEx = (UnauthorizedAccessException)ex;
                    sLex = new SDKLibraryUnauthorizedAccessException(unauthEx.Message, unauthEx.InnerException);
                    break;

                case "WebException":
                    System.Net.WebException webEx = (System.Net.WebException)ex;
                    // Status and Response are carried over with message and inner exception, so a
                    // caller can still read the response from the converted exception.
                    sLex = new SDKLibraryWebException(webEx.Message, webEx.InnerException, webEx.Status, webEx.Response);
                    break;

                case "XmlException":
                    System.Xml.XmlException xmlEx = (System.Xml.XmlException)ex;
                    // The line number and position of the XML error are kept with the message and
                    // inner exception.
                    sLex = new SDKLibraryXmlException(xmlEx.Message, xmlEx.InnerException, xmlEx.LineNumber, xmlEx.LinePosition);
                    break;

                case "SdkException":
                    SdkException sdkEx = (SdkException)ex;
                    // A wrapping SdkException is not converted itself: its inner exception is
                    // converted recursively and returned directly, so the Source and HelpLink
                    // copied belong to that inner exception. Without an inner exception it becomes
                    // an SDKLibraryInvalidOperationException with its message.
                    if (sdkEx.InnerException != null)
                    {
                        return GetSDKLibraryException(sdkEx.InnerException);
                    }
                    else
                    {
                        sLex = new SDKLibraryInvalidOperationException(sdkEx.Message);
                    }
                    break;
                // Exceptions already in this SDK family are thrown again, not returned, also when
                // reached through the SdkException recursion. An SDK type missing from this list
                // goes to the default and is wrapped again.
                case "SDKLibraryArgumentException":
                case "SDKLibraryArgumentNullException":
                case "SDKLibraryArgumentOutOfRangeException":
                case "SDKLibraryDirectoryNotFoundException":
                case "SDKLibraryException":
                case "SDKLibraryFileNotFoundException":
                case "SDKLibraryInvalidOperationException":
                case "SDKLibraryIOException":
                case "SDKLibraryNotSupportedException":
                case "SDKLibraryObjectDisposedException":
                case "SDKLibraryOutOfMemoryException":
                case "SDKLibraryPathTooLongException":
                case "SDKLibraryProtocolViolationException":
                case "SDKLibrarySecurityException":
                case "SDKLibrarySocketException":
                case "SDKLibraryUnauthorizedAccessException":
                case "SDKLibraryWebException":
                case "SDKLibraryXmlException":
                    throw ex;
                default:
                    // Any other type keeps its message and inner exception but not its own type.
                    // The original exception is not kept as the inner exception.
                    sLex = new SDKLibraryException(ex.Message, ex.InnerException);
                    break;
            }

            // The SDKLibraryException constructor may already have set Source from the inner
            // exception; this assignment overwrites it with the original's Source.
            sLex.Source = ex.Source;
            sLex.HelpLink = ex.HelpLink;

            return sLex;
        }
    }

    /// <summary>
    /// SDKライブラリの引数誤り例外を処理するクラスです。
    /// </summary>
    public class SDKLibraryArgumentException : SDKLibraryException
    {
        //パラメータ名
        private string m_ParamName;

        /// <summary>
        /// ArgumentException クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SDKLibraryArgumentException()
            : base("Value does not fall within the expected range.")
        {
        }

        /// <summary>
        /// 指定したエラー メッセージを使用して ArgumentException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message"></param>
        public SDKLibraryArgumentException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 指定したエラー メッセージと内部例外への参照を使用して、ArgumentException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public SDKLibraryArgumentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        ///  指定したエラー メッセージと、この例外の原因となった引数の名前を使用して、ArgumentException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message"></param>
        /// <param name="paramName"></param>
        public SDKLibraryArgumentException(string message, string paramName)
            : base(message)
        {
            // paramName is stored apart from the message; Message appends it on read, so
            // base.Message never contains it.
            m_ParamName = paramName;
        }

        /// <summary>
        /// 指定したエラー メッセージ、引数名、および内部例外への参照を使用して、ArgumentException クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message"></param>
        /// <param name="paramName"></param>
        /// <param name="innerException"></param>
        public SDKLibraryArgumentException(string message, string paramName, Exception innerException)
            : base(message, innerException)
        {
            m_ParamName = paramName;
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibraryArgumentException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected SDKLibraryArgumentException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This reads the "ParamName" entry that GetObjectData writes.
            m_ParamName = info.GetString("ParamName");
        }

        /// <summary>
        /// The attribute demands serialization formatter permission from callers before the
        /// parameter name is added to the base data.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ParamName", m_ParamName);
        }

        /// <summary>
        /// 無効な引数の名前の取得を行います。
        /// </summary>
        public virtual string ParamName
        {
            // Null when the exception was built without a parameter name.
            get
            {
                return m_ParamName;
            }
        }

        /// <summary>
        ///  現在の例外を表すメッセージを取得
        /// </summary>
        public override string Message
        {
            get
            {
                // Example: with ParamName "count" this reads as the base message, a line break,
                // then "Parameter name:count" with no space after the colon. A null or empty name
                // leaves the message unchanged.
                string message = base.Message;
                if (m_ParamName != null && m_ParamName.Length != 0)
                {
                    //改行
                    return message + Environment.NewLine + "Parameter name:" + m_ParamName;
                }
                else
                {
                    return message;
                }
            }
        }
    }
}
