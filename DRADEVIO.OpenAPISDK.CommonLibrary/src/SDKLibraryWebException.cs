using System;
using System.Net;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// プロトコルエラーが発生したときにスローされます。
	/// </summary>
	/// <remarks>WebExceptionは、プロトコルエラーが発生したときにスローされます。プロトコルエラーは、ネットワーク共通プロパティの1つが不正な場合に発生します。</remarks>	
	/// <PermissionSet>
	///	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="C:\" Write="C:\" />
	///	<IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	///	<IPermission class="System.Security.Permissions.FileDialogPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	///	<IPermission class="System.Security.Permissions.IsolatedStorageFilePermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Allowed="AssemblyIsolationByUser" UserQuota="9223372036854775807" Expiry="9223372036854775807" Permanent="True" />
	///	<IPermission class="System.Security.Permissions.ReflectionPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="TypeInformation, MemberAccess" />
	///	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode, Execution" />
	///	<IPermission class="System.Runtime.Remoting.Policy.PolicyFilePermission, System.Runtime.Remoting, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" />
	///	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	///	<IPermission class="System.Security.Permissions.WebPermission, System, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
	///		<ConnectAccess>
	///			<URI uri="http://httpaddr" />
	///		</ConnectAccess>
	///	</IPermission>
	/// </PermissionSet>
	[Serializable()]
	public class SDKLibraryWebException : SDKLibraryInvalidOperationException 
	{
		/// <summary>
		/// Stays null unless the four-argument constructor supplies a response.
		/// </summary>
		private WebResponse m_Response = null;
		/// <summary>
		/// Stays UnknownError unless a constructor supplies a status.
		/// </summary>
		private WebExceptionStatus m_Status = WebExceptionStatus.UnknownError;

		/// <summary>
		/// SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <exception cref="System.Security.SecurityException">呼出し側がネイティブコードを呼び出すために必要なアクセス許可を持たず、継承が定義されています。 </exception>
		public SDKLibraryWebException(){
		}

		/// <summary>
		/// SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">可能性のあるエラーに関する情報が含まれているエラーメッセージ。</param>
		/// <exception cref="System.Security.SecurityException">呼出し側は、未処理の呼出しを行うコードなどの必要な操作許可を持たず、継承が定義されています。 </exception>
		public SDKLibraryWebException(String message) : base(message){
		}
		/// <summary>
		/// SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">可能性のあるエラーに関する情報が含まれているエラーメッセージ。</param>
		/// <param name="innerException">現在の例外の原因となった例外を格納するException。innerExceptionがnullでない場合、現在の例外は、catchブロック中から発生しています。</param>
		/// <exception cref="System.Security.SecurityException">呼出し側には必要なアクセス許可がなく、継承が定義されています。 </exception>
		public SDKLibraryWebException(String message, Exception innerException) : base(message, innerException){
		}

		/// <summary>
		/// SDKLibraryWebException(String message)を使用して、SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">可能性のあるエラーに関する情報が含まれているエラーメッセージ。publicなプロパティ名、WebProxyオブジェクトオフライン設定プロパティをセットしていない</param>
		/// <param name="status">WebExceptionStatus値のいずれか。publicなプロパティ名、WebProxyオブジェクトオフライン設定プロパティをセットしていない</param>
		/// <exception cref="System.Security.SecurityException">呼出し側がネイティブコードを呼び出すために必要なアクセス許可を持たず、継承が定義されています。 </exception>
		public SDKLibraryWebException(String message, WebExceptionStatus status) : base(message) 
		{
			// Only the status is recorded. The response remains null.
			m_Status = status;
		}

		/// <summary>
		/// SDKLibraryWebException(String message, Exception innerException)を使用して、SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">可能性のあるエラーに関する情報が含まれているエラーメッセージ。</param>
		/// <param name="innerException">現在の例外の原因となった例外を格納するException。innerExceptionがnullでない場合、現在の例外は、catchブロック中から発生しています。</param>
		/// <param name="status">WebExceptionStatus値のいずれか。指定されていない場合、UnknownErrorになる</param>
		/// <param name="response">プロトコルエラーを処理し、クライアントへ送り返すWebResponseインスタンス</param>
		public SDKLibraryWebException(String message, Exception innerException, WebExceptionStatus status,WebResponse response) : base(message, innerException) 
		{
			// Both status and response are kept exactly as passed, including null.
			m_Status = status;
			m_Response = response;
		}

		/// <summary>
		/// 指定した直列化情報とコンテキストを使用して、SDKLibraryWebExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="info">オブジェクトを直列化または逆直列化するために必要な情報とデータを格納しているSerializationInfo。</param>
		/// <param name="context">直列化ストリームのソースと宛先を記述したStreamingContext。</param>
		/// <exception cref="System.ArgumentNullException">info はnull参照です (Visual Basic では Nothing)。 </exception>
		/// <exception cref="System.Runtime.Serialization.SerializationException">クラス名がnullであるか、HResultが0です。 </exception>
		/// <exception cref="System.Security.SecurityException">
		/// 呼出し側がネイティブコードを呼び出すために必要なアクセス許可を持たず、継承が定義されています。 
		/// </exception>
		protected SDKLibraryWebException(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// プロトコルエラーを処理し、クライアントへ送り返すWebResponseインスタンス
		/// </summary>
		public WebResponse Response
		{
			// May be null when the exception was not built with a response.
			get{return m_Response;}
		}

		/// <summary>
		/// WebExceptionStatus値のいずれか。指定されていない場合、UnknownErrorになる
		/// </summary>
		public WebExceptionStatus Status
		{
			// Returns UnknownError for instances created without a status.
			get{return m_Status;}
		}
	}
}
