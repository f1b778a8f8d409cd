/*
 * Serializable root for the SDK's application exceptions, deriving from ApplicationException; the
 * four constructors only pass the message, inner exception or serialization data through to the
 * base.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.Common.Exceptions
{
	/// <summary>
	/// Base of the SDK's application exceptions.
	/// </summary>
	[ Serializable() ]
	public class BaseApplicationException : ApplicationException
	{
		public BaseApplicationException()
		{}
		public BaseApplicationException( string message ): base( message )
		{}
		public BaseApplicationException( string message, Exception inner ): base( message, inner )
		{}
		protected BaseApplicationException( SerializationInfo info, StreamingContext context ): base( info, context )
		{}
	}
}
