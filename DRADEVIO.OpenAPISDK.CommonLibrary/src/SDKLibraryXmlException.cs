/*
 * Describes an XML error by a resource key, an argument array and a line and column position. The
 * public constructors take a message and set the key to Xml_DefaultException or Xml_UserException,
 * with the message as the only argument. The internal ones take the key and arguments directly,
 * optionally reading the position from an IXmlLineInfo. ErrorCode and Msg expose the key and
 * arguments within the assembly, and LineNumber and LinePosition expose the position publicly.
 */
using System;
using System.Xml;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Xml解析中に発生した例外を示します
    /// </summary>
    public class SDKLibraryXmlException : SDKLibraryException
    {
        /// <summary>
        /// 引数データ
        /// </summary>
        private string[] m_Args;

        /// <summary>
        /// どの行かを表すデータ
        /// </summary>
        private int m_LineNumber;

        /// <summary>
        /// 行のなかでどの位置かを表すデータ
        /// </summary>
        private int m_LinePosition;

        /// <summary>
        /// リソースのキー
        /// </summary>
        private string m_Res;

        /// <summary>
        /// Chains to the message constructor with null, which ends with key Xml_DefaultException,
        /// arguments {null} and position 0, 0.
        /// </summary>
        public SDKLibraryXmlException()
            : this((string)null)
        {
        }

        /// <summary>
        /// メッセージを指定した初期化コンストラク
        /// </summary>
        /// <param name="message">メッセージ</param>
        public SDKLibraryXmlException(string message)
            : this(message, (Exception)null, 0, 0)
        {
        }

        /// <summary>
        /// 内部例外情報を含つメッセージを指定した初期化コンストラク
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerException">内部例外</param>
        public SDKLibraryXmlException(string message, Exception innerException)
            : this(message, innerException, 0, 0)
        {
        }

        /// <summary>
        /// 内部例外、行数、行すうを情報を含つメッセージを指定した初期化コンストラク
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerException">内部例外</param>
        /// <param name="lineNumber">行数</param>
        /// <param name="linePosition">行すう</param>
        public SDKLibraryXmlException(string message, Exception innerException, int lineNumber, int linePosition) : base(message, innerException)
        {
            // The key depends only on whether a message was given; an empty string still counts as
            // given and selects Xml_UserException.
            if (message == null)
            {
                this.m_Res = "Xml_DefaultException";
            }
            else
            {
                this.m_Res = "Xml_UserException";
            }
            this.m_Args = new string[] { message };
            this.m_LineNumber = lineNumber;
            this.m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string[] args) : this(res, args, 0, 0)
        {
        }

        internal SDKLibraryXmlException(string res, string arg) : this(res, new string[] { arg }, 0, 0)
        {
        }

        /// <summary>
        /// Unlike the four-argument internal constructor, this one leaves HResult as the base class
        /// set it; a null lineInfo gives position 0, 0.
        /// </summary>
        internal SDKLibraryXmlException(string res, string[] args, IXmlLineInfo lineInfo)
        {
            this.m_Res = res;
            this.m_Args = args;
            this.m_LineNumber = (lineInfo == null) ? 0 : lineInfo.LineNumber;
            this.m_LinePosition = (lineInfo == null) ? 0 : lineInfo.LinePosition;
        }

        /// <summary>
        /// Passes a null argument array, so Msg returns null for instances made this way.
        /// </summary>
        internal SDKLibraryXmlException(string res, int lineNumber, int linePosition) : this(res, (string[])null, lineNumber, linePosition)
        {
        }

        internal SDKLibraryXmlException(string res, string arg, IXmlLineInfo lineInfo) : this(res, new string[] { arg }, lineInfo)
        {
        }

        internal SDKLibraryXmlException(string res, string[] args, int lineNumber, int linePosition)
        {
            // Every internal key-based constructor that chains here gets this fixed HResult and
            // passes no message to the base class.
            base.HResult = -2146232000;
            this.m_Res = res;
            this.m_Args = args;
            this.m_LineNumber = lineNumber;
            this.m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string arg, int lineNumber, int linePosition) : this(res, new string[] { arg }, lineNumber, linePosition)
        {
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibraryXmlExceptionクラスの新しいインスタ ンスを初期化
        /// </summary>
        /// <param name="info">シリアル化オブジェクトデータ</param>
        /// <param name="context">目的地のコンテキスト</param>
        protected SDKLibraryXmlException(SerializationInfo info, StreamingContext context)
        {
            // Reads the four values under the keys res, args, lineNumber and linePosition; a
            // missing key makes GetValue throw SerializationException.
            this.m_Res = (string)info.GetValue("res", typeof(string));
            this.m_Args = (string[])info.GetValue("args", typeof(string[]));
            this.m_LineNumber = (int)info.GetValue("lineNumber", typeof(int));
            this.m_LinePosition = (int)info.GetValue("linePosition", typeof(int));
        }

        internal static string[] BuildCharExceptionStr(char ch)
        {
            // Returns the character itself and its code in hexadecimal with at least two digits,
            // so 'A' gives {"A", "0x41"} and 'é' gives {"é", "0xE9"}.
            return new string[] { string.Concat(new object[] { ch }), "0x" + string.Format("{0:X2}", (int)ch) };
        }

        /// <summary>
        /// どの行かを表すデータを取得する
        /// </summary>
        public int LineNumber
        {
            get
            {
                return this.m_LineNumber;
            }
        }

        /// <summary>
        /// 行のなかでどの位置かを表すデータを取得する
        /// </summary>
        public int LinePosition
        {
            get
            {
                return this.m_LinePosition;
            }
        }

        /// <summary>
        /// リソースのキーを取得する
        /// </summary>
        internal string ErrorCode
        {
            get
            {
                return this.m_Res;
            }
        }

        /// <summary>
        /// 引数データを取得する
        /// </summary>
        internal string[] Msg
        {
            get
            {
                return this.m_Args;
            }
        }
    }
}
