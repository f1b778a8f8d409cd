using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// OutOfMemory検知した際に発生する例外です。
    /// </summary>
    public class SDKLibraryOutOfMemoryException : SDKLibraryException
    {
        /// <summary>
        /// OutOfMemory例外の新しいインスタンスを初期化します。
        /// </summary>
        public SDKLibraryOutOfMemoryException()
            : base("Insufficient memory to continue the execution of the program.")
        {
        }

        /// <summary>
        /// 指定したエラー メッセージで OutOfMemory 例外の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーを示す文字列</param>
        public SDKLibraryOutOfMemoryException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 指定したエラー メッセージで OutOfMemory 例外の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">原因を示す文字列</param>
        /// <param name="innerException">エラーの原因となった例外への参照</param>
        public SDKLibraryOutOfMemoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibraryOutOfMemoryException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected SDKLibraryOutOfMemoryException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
