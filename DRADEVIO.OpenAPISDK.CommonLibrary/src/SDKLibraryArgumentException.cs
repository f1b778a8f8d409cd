/*
 * Argument exception that can carry the offending parameter name. The Message override appends
 * that name on its own line, or falls back to a generic range text when there is neither a name
 * nor a base message. The name survives serialization under the "ArgName" key, written in
 * GetObjectData and read back by the protected constructor.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    using System;
	using System.Text;
	using System.Security.Permissions;
	using System.Runtime.Serialization;

	[Serializable()]
	public class SDKLibraryArgumentException:SDKLibraryException
	{
		private string		m_ParamName;
		private static string	m_ValueMessage = null;
		/// <summary>
		/// The fallback text is assigned lazily on first read and reused after that.
		/// </summary>
		private static string ValueMessage
		{
			get
			{
				if(m_ValueMessage == null)
				{
					m_ValueMessage = "Value does not fall within the expected range.";
				}
				return m_ValueMessage;
			}
		}
		public SDKLibraryArgumentException():base()
		{
		}

		public SDKLibraryArgumentException(string message):base(message)
		{
		}

		public SDKLibraryArgumentException(string message, Exception innerException):
			base(message, innerException)
		{
		}

		/// <summary>
		/// The parameter name comes second here; the null and out-of-range subclasses take it first
		/// and swap the order when they call this constructor.
		/// </summary>
		public SDKLibraryArgumentException(string message, string paramName):base(message)
		{
			m_ParamName = paramName;
		}

		public SDKLibraryArgumentException(string message, string paramName, Exception innerException):base(message,innerException)
		{
			m_ParamName = paramName;
		}

		protected SDKLibraryArgumentException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Reads the same "ArgName" key that GetObjectData writes; renaming one side without
            // the other breaks round-tripping.
            m_ParamName = info.GetString("ArgName");
		}

		public override string Message
		{
			get
			{
				string message = base.Message;
				// Example: message "Bad" with parameter "x" yields "Bad", a newline, then
				// "Parameter name: x". An empty name is treated like a null one.
				if((m_ParamName != null)&&(m_ParamName.Length > 0))
				{
					string paramMessage =  "Parameter name: " + m_ParamName;
					if(message == null)
					{
						message = Environment.NewLine + paramMessage;
					}
					else
					{
						message += Environment.NewLine + paramMessage;
					}
				}
				else if(message == null)
				{
					message = ValueMessage;
				}
				return message;
			}
		}

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            info.AddValue("ArgName", m_ParamName);
			base.GetObjectData(info, context);
		}

		public string ParamName
		{
			get
			{
				return m_ParamName;
			}
		}
	}
}
