/*
 * Out-of-range argument exception that can also carry the offending value. The value is appended
 * to the message and stored in serialization data under "ActualValue", beside the inherited
 * parameter name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	[Serializable()]
	public class SDKLibraryArgumentOutOfRangeException:SDKLibraryArgumentException
	{
		private object m_ActualValue;
		private static string m_RangeMessage;
		private static string RangeMessage
		{
			get
			{
				if(m_RangeMessage == null)
				{
					m_RangeMessage = "Specified argument was out of the range of valid values.";
				}
				return m_RangeMessage;
			}
		}
		/// <summary>
		/// Passes the literal text rather than RangeMessage, so the parameter name stays null.
		/// </summary>
		public SDKLibraryArgumentOutOfRangeException():base("Specified argument was out of the range of valid values.")
		{
		}

		public SDKLibraryArgumentOutOfRangeException(string paramName):base(RangeMessage, paramName)
		{
			
		}

		/// <summary>
		/// Name comes first here, swapped into the base's message-then-name order.
		/// </summary>
		public SDKLibraryArgumentOutOfRangeException(string paramName, string message):
			base(message, paramName)
		{
		}

		public SDKLibraryArgumentOutOfRangeException(string paramName, object actualValue, string message) 
			: base(message, paramName)
		{
			m_ActualValue = actualValue;
		}
		protected SDKLibraryArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// Reads the "ActualValue" entry on deserialization; GetObjectData below writes it.
			m_ActualValue = info.GetValue("ActualValue", typeof(object));
		}
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base writes its own entries first, and then the actual value is added under its
			// key.
			base.GetObjectData(info, context);
			info.AddValue("ActualValue", m_ActualValue, typeof(object));
		}
		public virtual object ActualValue
		{
			get
			{
				return m_ActualValue;
			}
		}
		public override string Message
		{
			get
			{
				string message = base.Message;
				// A null value leaves the base message untouched, including any parameter-name
				// line the base added.
				if(m_ActualValue == null)
				{
					return message;
				}
				// Example: an actual value of 5 produces "Actual value was5.", with no space
				// before the number, on its own line after the base message.
				String str = "Actual value was" + m_ActualValue.ToString() + ".";
				if(message == null)
				{
					return str;
				}
				return message + Environment.NewLine + str;
			}
		}
	}
}
