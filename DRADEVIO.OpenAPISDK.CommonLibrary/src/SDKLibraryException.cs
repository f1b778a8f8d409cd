using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// SDKライブラリの例外処理を行うクラスです。
    /// </summary>
    public class SDKLibraryException : Common.SdkException.SdkException
    {
        /// <summary>
        /// SDKLibraryExceptionオブジェクトのインスタンスを初期化します。
        /// </summary>
        public SDKLibraryException()
            : base()
        {
        }

        /// <summary>
        /// 指定されたメッセージ文字列で SDKLibraryException オブジェクトのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">例外を説明するエラー メッセージ</param>
        public SDKLibraryException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 指定されたエラー メッセージと、この例外の原因となった内部例外への参照を使用して、SDKLibraryException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">例外を説明するエラー メッセージ</param>
        /// <param name="innerException">現在の例外の原因である例外型</param>
        public SDKLibraryException(string message, Exception innerException)
            : base(message, innerException)
        {
            // Source is copied from the inner exception so the exception reports where the
            // original failure came from. A null inner exception keeps the default Source.
            if (innerException != null)
                this.Source = innerException.Source;
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibraryException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected SDKLibraryException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// SDKLibraryライブラリで認められない操作が呼び出されたときに発生する例外です。
    /// </summary>
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        /// <summary>
        /// 機能が未対応であることを表す既定のメッセージの NotSupportedException オブジェクトのインスタンスを初期化します。	
        /// </summary>
        public SDKLibraryNotSupportedException()
            : base("Specified method is not supported.")
        {
        }

        /// <summary>
        /// 指定されたメッセージを伝達する NotSupportedException オブジェクトのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーの原因を説明するメッセージ。</param>
        public SDKLibraryNotSupportedException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// 指定されたメッセージおよび原因例外への参照を伝達する NotSupportedException オブジェクトのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーの原因を説明するエラー メッセージ。</param>
        /// <param name="innerException">原因となる例外。innerException が null 参照の場合、現在の例外は、前回の例外ハンドラーで catch ブロックがない場合に発生します。</param>
        public SDKLibraryNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibraryNotSupportedException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected SDKLibraryNotSupportedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
