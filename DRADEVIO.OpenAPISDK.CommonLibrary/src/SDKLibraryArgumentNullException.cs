/*
 * Argument exception for null values. It defaults to the text "Value cannot be null." when only a
 * parameter name is given.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	using System;
	using System.Runtime.Serialization;

	[Serializable()]
	public class SDKLibraryArgumentNullException:SDKLibraryArgumentException
	{
		private static string		m_NullMessage = null;
		private static string NullMessage
		{
			get
			{
				if(m_NullMessage == null)
				{
					m_NullMessage = "Value cannot be null.";
				}
				return m_NullMessage;
			}
		}
		public SDKLibraryArgumentNullException() : base()
		{
		}

		public SDKLibraryArgumentNullException(string paramName):
			base(NullMessage, paramName)
		{
		}

		/// <summary>
		/// The parameters are taken as name then message, and passed to the base constructor in its
		/// message-then-name order.
		/// </summary>
		public SDKLibraryArgumentNullException(string paramName, string message):
			base(message, paramName)
		{
		}

        protected SDKLibraryArgumentNullException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
