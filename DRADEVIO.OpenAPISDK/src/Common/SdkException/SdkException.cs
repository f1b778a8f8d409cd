using System;
using System.Runtime.Serialization;
using DRADEVIO.OpenAPISDK.Common.Exceptions;

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{

	/// <summary>
	/// an exception for SDK
	/// </summary>
	[ Serializable() ]
	public class SdkException : BaseApplicationException
	{
		/// <summary>
		/// Initializes a new instance of the SdkException class.
		/// </summary>
		public SdkException()
		{}
        
		/// <summary>
		/// Initializes a new instance of the SdkException class with a specified error message.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		public SdkException( string message ): base( message )
		{}
		/// <summary>
		/// Initializes a new instance of the SdkException class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="inner">The exception that is the cause of the current exception. If the inner parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public SdkException( string message, Exception inner ): base( message, inner )
		{}
		/// <summary>
		/// Initializes a new instance of the SdkException class with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination</param>
		protected SdkException( SerializationInfo info, StreamingContext context ): base( info, context )
		{}
	}
}
