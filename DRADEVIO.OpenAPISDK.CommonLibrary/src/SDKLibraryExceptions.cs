using System;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// SDK内でSocketExceptionが発生した場合にスローする例外クラス
    /// </summary>
    public class SDKLibrarySocketException : SDKLibraryException
    {
        private int m_ErrorCode;

        /// <summary>
        /// 直前のWin32エラーコードを保持して初期化します。
        /// </summary>
        public SDKLibrarySocketException()
        {
            // Create this straight after the failing native call. GetLastWin32Error returns the
            // code saved by the most recent P/Invoke declared with SetLastError, and any later
            // such call overwrites it.
            this.m_ErrorCode = Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// 指定されたエラーコードで初期化します。
        /// </summary>
        /// <param name="errorCode">errorCode</param>
        public SDKLibrarySocketException(int errorCode)
        {
            // Use this overload when the code is already known, for example from
            // SocketException.ErrorCode, so no native error state is read.
            this.m_ErrorCode = errorCode;
        }

        /// <summary>
        /// SDKLibrarySocketException class internal constructor
        /// </summary>
        protected SDKLibrarySocketException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// エラーコードを取得します。
        /// </summary>
        public int ErrorCode
        {
            get { return this.m_ErrorCode; }
        }
    }

    /// <summary>
    /// インスタンスがDispose呼び出し済みであるか、終了している場合にスローする例外クラス
    /// </summary>
    public class SDKLibraryObjectDisposedException : SDKLibraryInvalidOperationException
    {
        private string m_ObjectName;

        /// <summary>
        /// オブジェクトがDispose呼び出し済みであるか、終了している場合にスローされます。
        /// </summary>
        /// <param name="objectName">オブジェクト名</param>
        public SDKLibraryObjectDisposedException(string objectName)
            : base(String.Concat("Cannot access a disposed object named ", objectName, "."))
        {
            // The base message built above reads, for a name of Printer1: "Cannot access a
            // disposed object named Printer1."
            this.m_ObjectName = objectName;
        }

        /// <summary>
        /// オブジェクトがDispose呼び出し済みであるか、終了している場合にスローされます。
        /// </summary>
        /// <param name="objectName">オブジェクト名</param>
        /// <param name="message">メッセージ</param>
        public SDKLibraryObjectDisposedException(string objectName, string message)
            : base(message)
        {
            this.m_ObjectName = objectName;
        }

        /// <summary>
        /// ObjectDisposedException class internal serialization   constructor. This
        ///     method is called during de-serialization to restore a
        ///     previously serialized ObjectDisposedException.  This type supports the .Net
        ///     Framework infrastructure and is not
        ///    intended to be used directly from your code.
        /// </summary>
        protected SDKLibraryObjectDisposedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // GetString throws SerializationException when the serialized data holds no
            // "ObjectName" entry.
            this.m_ObjectName = info.GetString("ObjectName");
        }

        /// <summary>
        /// エラーメッセージを取得します。
        /// </summary>
        public override String Message
        {
            get
            {
                string s = this.m_ObjectName;
                // A null or empty name leaves the message unchanged. Otherwise a line is appended:
                // the base text, a newline, then "Object name: Printer1.".
                if ((s != null) && (s.Length != 0))
                {
                    return String.Concat(base.Message, Environment.NewLine, "Object name: ", this.m_ObjectName, ".");
                }
                else
                {
                    return base.Message;
                }
            }
        }

        /// <summary>
        /// オブジェクト名を取得します。
        /// </summary>
        public String ObjectName
        {
            get
            {
                // Callers never receive null from this property; a missing name reads as the empty
                // string.
                if (m_ObjectName == null)
                {
                    return String.Empty;
                }
                return m_ObjectName;
            }
        }
    }
}
