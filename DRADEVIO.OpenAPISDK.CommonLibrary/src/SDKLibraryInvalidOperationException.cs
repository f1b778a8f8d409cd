using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// プロパティ未確定状態で実行した場合にスローされます。
	/// </summary>
	/// <remarks>SDKLibraryInvalidOperationExceptionクラスは、SDKLibraryClassのスマートプロパティが未確定状態で、第一引数を必要とするメソッドを実行を実行した場合にスローされます。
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
	///	<IPermission class="System.Security.Permissions.WebPermission, System, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
	///		<ConnectAccess>
	///			<URI uri="http://httpaddr" />
	///		</ConnectAccess>
	///	</IPermission>
	/// </PermissionSet>
	[Serializable()]
	public class SDKLibraryInvalidOperationException : SDKLibraryException 
	{
		/// <summary>
		/// SDKLibraryInvalidOperation exceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		public SDKLibraryInvalidOperationException() : base("Operation is not valid due to the current state of the object.") 
		{
		}

		/// <summary>
		/// 指定したエラーメッセージを使用して、SDKLibraryInvalidOperation exceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">エラーについて説明するメッセージ。</param>
		public SDKLibraryInvalidOperationException(String message): base(message)
		{
		}

		/// <summary>
		/// 指定したエラーメッセージと、このexceptionの原因となった内部exceptionへの参照を使用して、SDKLibraryInvalidOperation exceptionクラスの新規インスタンスを初期化します。
		/// </summary>
		/// <param name="message">エラーについて説明するメッセージ。</param>
		/// <param name="innerException">現在のexceptionの原因である例外。innerExceptionパラメータがnullでない場合、現在の例外は、内部例外を処理するcatchブロック内で発生しました。</param>
		public SDKLibraryInvalidOperationException(String message, Exception innerException) : base(message, innerException) 
		{
		}

		/// <summary>
		/// シリアライズされたオブジェクトデータからSDKLibraryInvalidOperationException(Exception)クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="info">オブジェクトをシリアル化するのに必要な情報が含まれているSerializationInfoオブジェクト。
		/// デシリアライズされた値が、そのexceptionオブジェクトに放り込まれます。</param>
		/// <param name="context">送信先および送信元に関する、StreamingContextオブジェクト。
		/// 転送された情報が放り込まれます。</param>
		protected SDKLibraryInvalidOperationException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
	}
}
