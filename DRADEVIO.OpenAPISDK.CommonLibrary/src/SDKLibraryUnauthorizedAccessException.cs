using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// 認めなかった操作セキュリティ来パション
    /// </summary>
    public class SDKLibraryUnauthorizedAccessException : SDKLibraryException
    {
        //
        // コンストラクタのサマリ:
        //     既定の方法での初期化のコンストラクタ
        public SDKLibraryUnauthorizedAccessException() : base("Attempted to perform an unauthorized operation.")
        {
        }

        /// <summary>
        /// 指定したエラー メッセージを使用して、System.UnauthorizedAccessException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーの原因を示すメッセージ。</param>
        public SDKLibraryUnauthorizedAccessException(string message) : base(message)
        {
        }

        /// <summary>
        /// 指定したエラー メッセージと、この例外の原因である内部例外への参照を使用して、
        /// System.UnauthorizedAccessException クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">例外の原因を説明するエラー メッセージ。</param>
        /// <param name="innerException">現在の例外の原因である例外。innerException パラメータが null でない場合、現在の例外は、内部例外を処理する catch ブロック内で発生します。</param>
        public SDKLibraryUnauthorizedAccessException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// シリアル化された値を継承、逆シリアル化する際に使用します。
        /// </summary>
        protected SDKLibraryUnauthorizedAccessException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
