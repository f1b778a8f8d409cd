/*
 * Exception for a NACK response. It keeps the message name, error code and description, and
 * formats all three into its message. An implicit conversion turns the exception into a NackError
 * holding the same three values.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

	public class SDKLibraryNackException:SDKLibraryException
	{
		private string m_OpenAPIMesaageName;
		private string m_ErrorCode;
		private string m_Description;

		public SDKLibraryNackException() : base("Response from MFP is NACK.")
		{
		}

		/// <summary>
		/// Example: names "Foo", code "10" and description "busy" yield "Foo returns NACK.
		/// ErrorCode :10. Description :busy. ", including the trailing space.
		/// </summary>
		public SDKLibraryNackException(string openAPIMesaageName, string errorCode, string description)
			: base(string.Format("{0} returns NACK. ErrorCode :{1}. Description :{2}. ", openAPIMesaageName, errorCode, description))
		{
			this.m_OpenAPIMesaageName = openAPIMesaageName;
			this.m_ErrorCode = errorCode;
			this.m_Description = description;
		}

		public static implicit operator NackError(SDKLibraryNackException exception)
		{
			NackError result = null;
			// A null exception converts to a null NackError instead of throwing.
			if (exception != null)
			{
				result = new NackError(exception.OpenAPIMesaageName, exception.ErrorCode, exception.Description);
			}
			return result;
		}


		public string OpenAPIMesaageName
		{
			get
			{
				return this.m_OpenAPIMesaageName;
			}
		}

		public string ErrorCode
		{
			get
			{
				return this.m_ErrorCode;
			}
		}

		public string Description
		{
			get
			{
				return this.m_Description;
			}
		}
	}
}
