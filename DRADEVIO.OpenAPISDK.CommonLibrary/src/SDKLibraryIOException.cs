/*
 * Base I/O exception for the SDK. Its parameterless constructor supplies the default text "I/O
 * error occurred.", and the protected constructor passes serialized state through to the base.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	using System;
	using System.Runtime.Serialization;

	[Serializable()]
	public class SDKLibraryIOException:SDKLibraryException
	{

		public SDKLibraryIOException():
			base("I/O error occurred.")
		{
			
		}

		protected SDKLibraryIOException(SerializationInfo info, StreamingContext context):
			base(info, context)
		{

		}

		public SDKLibraryIOException(string message):base(message)
		{
		}

		public SDKLibraryIOException(string message, Exception innerException):
			base(message,innerException)
		{
		}

	}
}
