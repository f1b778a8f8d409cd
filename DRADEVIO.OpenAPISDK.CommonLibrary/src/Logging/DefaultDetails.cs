/*
 * LogDetails implementation that renders a comment and an optional exception as tab-separated text
 * for the last column of a log line.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	using System;
	using System.Text;

	internal class DefaultDetails : LogDetails
	{
		private string	m_Comment;
		private Exception	m_Exception;

		/// <summary>
		/// Chains to the two-argument constructor with a null exception, so ToString writes only
		/// the comment and a tab.
		/// </summary>
		public DefaultDetails(string comment):this(comment,null)
		{
			
		}

		public DefaultDetails(string comment, Exception ex)
		{
			m_Comment = comment;
			m_Exception = ex;
		}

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

		public override string ToString()
		{
			StringBuilder result;
			result = new StringBuilder();
			result.Append(m_Comment);
			result.Append("\t");
			// Example: comment "x" with an exception whose message is "m" and no inner exception
			// gives "x\tm\t" followed by the stack trace.
			if(m_Exception != null)
			{
				result.Append(m_Exception.Message);
				result.Append("\t");
				// When an inner exception exists, its message and source are written instead of
				// the outer stack trace.
				if(m_Exception.InnerException != null)
				{
					result.Append(m_Exception.InnerException.Message);
					result.Append("\t");
					result.Append(m_Exception.InnerException.Source);
				}
				else
				{
					result.Append(m_Exception.StackTrace);
				}
			}
	
			return result.ToString();
		}
	}
}
