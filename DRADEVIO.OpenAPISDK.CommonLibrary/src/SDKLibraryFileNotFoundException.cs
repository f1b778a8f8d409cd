/*
 * File-not-found exception built on SDKLibraryIOException. It adds a file name and a fusion log
 * text. Both are written to serialization data, and the protected constructor reads them back. A
 * missing fusion-log entry is tolerated and becomes null. ToString builds a report from the type
 * name, the message, the file name, the inner exception chain and the stack trace, and adds the
 * fusion log last when one exists. Message falls back to a default text when the base returns
 * null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	using System;
	using System.Text;
	using System.Security.Permissions;
	using System.Runtime.Serialization;

	[Serializable()]
	public class SDKLibraryFileNotFoundException:SDKLibraryIOException
	{
		private string			m_FileName;
		private string			m_FusionLog;

		public SDKLibraryFileNotFoundException()
			:base("Unable to find the specified file.")
		{
		}

		public SDKLibraryFileNotFoundException(string message) : base(message)
		{
		}

		public SDKLibraryFileNotFoundException(string message, Exception innerException)
			:base(message, innerException)
		{
		}

		public SDKLibraryFileNotFoundException(
			string message,	string fileName) : base(message)
		{
			m_FileName = fileName;
		}

		public SDKLibraryFileNotFoundException(
			string message, string fileName, Exception innerException) : base(message, innerException)
		{
			m_FileName = fileName;
		}

		protected SDKLibraryFileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_FileName = info.GetString("FileNotFound_FileName");
			// A missing "FileNotFound_FusionLog" entry makes GetString throw; the catch turns that
			// into a null fusion log instead of failing deserialization.
			try
			{
				m_FusionLog = info.GetString("FileNotFound_FusionLog");
			}
			catch(Exception)
			{
				m_FusionLog = null;
			}
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("FileNotFound_FileName", m_FileName, typeof(string));
			info.AddValue("FileNotFound_FusionLog", m_FusionLog, typeof(string));
		}

		public override string ToString()
		{
			string text = this.GetType().FullName + ": " + Message;
			// Example: message "m" and file "a.txt" give the full type name, ": m", a newline and
			// "File name: a.txt".
			if((m_FileName != null) && (m_FileName.Length != 0))
			{
				text = text + Environment.NewLine + "File name: " + m_FileName;
			}
			if(InnerException != null)
			{
				// The inner exception's own ToString is appended inline after " ---> ", before the
				// outer stack trace.
				text = text + " ---> " + InnerException.ToString();
			}
			if(StackTrace != null)
			{
				text = text + Environment.NewLine + StackTrace;
			}
			// With no fusion log the report ends here; otherwise a blank line separates it from
			// the log text.
			if(FusionLog == null)
			{
				return text;
			}
			if(text == null)
			{
				text = " ";
			}
			text = text + Environment.NewLine;
			text = text + Environment.NewLine;
			return (text + FusionLog);
		}
		public string FileName
		{
			get
			{
				return m_FileName;
			}
		}

		public string FusionLog
		{
			// ToString reads this property rather than the field, so the attribute on this getter
			// also covers that path.
			[SecurityPermissionAttribute(SecurityAction.Demand, ControlEvidence=true, ControlPolicy=true)]
			get
			{
				return m_FusionLog;
			}
		}
		public override string Message
		{
			get
			{
				string message = base.Message;
				if(message == null)
				{
					message = "Unable to find the specified file.";
				}
				return message;
			}
		}
	}
}
