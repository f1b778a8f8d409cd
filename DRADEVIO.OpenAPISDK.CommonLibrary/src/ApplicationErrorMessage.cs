/*
 * Fixed English message texts for application-side failures: an unregistered event handler,
 * missing response data, an internal exception, a missing session ID and an unestablished session.
 * They are held as constants, and the private constructor keeps the class from being instantiated.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// ApplicationError
	/// </summary>
	public class ApplicationErrorMessage
	{
		public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered\\: ";
		public const string NO_RESPONSE_DATA = "There was no response data from the application\\: ";
		public const string RESPONSE_EXCEPTION = "Internal exception.\\:";
		public const string NO_SESSIONID_FROM_APP = "There was no Session ID from the application\\: ";
		public const string SESSION_NOT_ESTABLISHED = "A session is not established to the application\\: ";
		/// <summary>
		/// The two literals are joined at compile time, and each doubled backslash in source
		/// becomes one backslash character in the final text.
		/// </summary>
		public const string APPLICATION_ERROR_DESCRIPTION = "Application Error\\\\Please try again later," +
			"\\or contact a system administrator.\\\\[Detail]\\";

		private ApplicationErrorMessage()
		{
		}
	}
}
