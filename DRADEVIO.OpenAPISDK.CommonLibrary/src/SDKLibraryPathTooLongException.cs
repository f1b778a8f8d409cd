using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// ファイルパスが長すぎる場合にスローされます。
	/// </summary>
	/// <remarks>
	/// SDKLibraryPathTooLongExceptionクラスは、ファイルパスが長すぎる場合にスローされます。
	/// </remarks>
	/// <PermissionSet>
	///	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="C:\" Write="C:\" />
	///	<IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	///	<IPermission class="System.Security.Permissions.FileDialogPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	///	<IPermission class="System.Security.Permissions.IsolatedStorageFilePermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Allowed="AssemblyIsolationByUser" UserQuota="9223372036854775807" Expiry="9223372036854775807" Permanent="True" />
	///	<IPermission class="System.Security.Permissions.ReflectionPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="TypeInformation, MemberAccess" />
	///	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode, Execution" />
	///	<IPermission class="System.Runtime.Remoting.Policy.PolicyFilePermission, System.Runtime.Remoting, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" />
	///	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true" />
	/// </PermissionSet>
	[Serializable()]
	public class SDKLibraryPathTooLongException : SDKLibraryIOException 
	{
		/// <summary>
		/// SDKLibraryPathTooLongExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		public SDKLibraryPathTooLongException() : base("The specified path, file name, or both are too long.  After full qualification, each must be less than 260 characters."){
		}

		/// <summary>
		/// 指定したエラーメッセージを使用して、SDKLibraryPathTooLongExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">エラーについて説明するメッセージ。</param>
		public SDKLibraryPathTooLongException(String message): base(message){
		}

		/// <summary>
		/// 指定したエラーメッセージと、このexceptionの原因となった内部exceptionへの参照を使用して、SDKLibraryPathTooLongExceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">エラーについて説明するメッセージ。</param>
		/// <param name="innerException">現在のexceptionの原因である例外。innerExceptionパラメータがnullでない場合、現在の例外は、内部例外を処理するcatchブロック内で発生しました。</param>
		public SDKLibraryPathTooLongException(String message, Exception innerException) : base(message, innerException) 
		{
		}

		/// <summary>
		/// シリアライズされたオブジェクトデータからSDKLibraryPathTooLongExceptionクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="info">オブジェクトをシリアル化するのに必要な情報が含まれているSerializationInfoオブジェクト。
		/// デシリアライズされた値が、そのexceptionオブジェクトに放り込まれます。</param>
		/// <param name="context">送信先および送信元に関する、StreamingContextオブジェクト。
		/// 転送された情報が放り込まれます。</param>
		protected SDKLibraryPathTooLongException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
	}
}
