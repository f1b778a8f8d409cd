using System.Resources;

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{
	/// <summary>
	/// SdkException class
	/// </summary>
	public class SdkExceptionMessage
	{
		/// <summary>
		/// Format the specified string using the specified parameters.
		/// </summary>
		/// <param name="format">a format string</param>
		/// <param name="args">format parameter</param>
		/// <returns>formatted string</returns>
		public static string CreateMessage( string format, params object[] args )
		{	
			// Throws FormatException when the format refers to an index beyond the supplied
			// arguments.
			return string.Format( format, args );
		}
		/// <summary>
		/// Fixed-arity overloads avoid building a params array for one to three arguments.
		/// </summary>
		public static string CreateMessage(
			string format, object arg0 )
		{
			return string.Format( format, arg0 );
		}
		public static string CreateMessage(
			string format, object arg0, object arg1 )
		{
			return string.Format( format, arg0, arg1 );
        }
		public static string CreateMessage(
			string format, object arg0, object arg1, object arg2 )
		{
			return string.Format( format, arg0, arg1, arg2 );
		}
	}
}
