using System;
using System.Text;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// Log detailed data output in SDK standard format.
	/// </summary>
	internal class DefaultDetails : LogDetails
	{
		private string m_Comment;			// Comment
		private Exception m_Exception;		// Exception.

		/// <summary>
		/// Initializes a new instance of the DefaultDetails class.
		/// </summary>
		/// <param name="comment">Comment.</param>
		public DefaultDetails( string comment ) : this( comment, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the DefaultDetails class.
		/// </summary>
		/// <param name="comment">Comment.</param>
		/// <param name="ex">Exception object.</param>
		public DefaultDetails( string comment, Exception ex )
		{
			m_Comment = comment;
			m_Exception = ex;
		}

		/// <summary>
		/// Get or set a comment.
		/// </summary>
		public string Comment
		{
			get
			{
				return m_Comment;
			}
			set
			{
				m_Comment = value;
			}
		}

		/// <summary>
		/// Get or set an Exception object.
		/// </summary>
		public Exception Exception
		{
			get
			{
				return m_Exception;
			}
			set
			{
				m_Exception = value;
			}
		}

		/// <summary>
		/// Method for conversion of a character string.
		/// </summary>
		/// <returns>Converted data.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// The comment and the tab are always written, so a record without an exception still
			// ends with a trailing tab.
			sb.Append( m_Comment );					// Comment.
			sb.Append( "\t" );						// Tab

			// Additional details.
			if( m_Exception != null )
			{

				sb.Append( m_Exception.Message );	// Message.
				sb.Append( "\t" );					// Tab

				// Only one inner level is written; deeper inner exceptions are ignored.
				if( m_Exception.InnerException != null)
				{
					// When an inner exception exists, its message and source are logged and the
					// outer stack trace is omitted.
					sb.Append( m_Exception.InnerException.Message );
					sb.Append( "\t" );				// Tab
					sb.Append( m_Exception.InnerException.Source );
				}
				else
				{
					// The stack trace is null for an exception that was never thrown, and
					// appending null adds nothing.
					sb.Append( m_Exception.StackTrace );	// Stack trace.
				}
			}
			return sb.ToString();
		}

	}
	

}
