using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// プロトコルエラーによる例外です。
    /// </summary>
    public class SDKLibraryProtocolViolationException : SDKLibraryInvalidOperationException
    {
        /// <summary>
        /// 空のインスタンスを作成します。
        /// </summary>
        public SDKLibraryProtocolViolationException() { }
       
        /// <summary>
        /// メッセージプロパティに具体的な説明を設定するインスタンスを作成します。
        /// </summary>
        /// <param name="message">詳細エラー情報</param>
        public SDKLibraryProtocolViolationException(string message) : base(message){ }
        /// <summary>
        /// シリアライズされたオブジェクトデータからオブジェクトをインスタンス化します。
        /// </summary>
        protected SDKLibraryProtocolViolationException(SerializationInfo info, StreamingContext context) : base(info, context){ }
    }
}
