namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// Status type of application service activation echo response.
	/// </summary>
	public class StatusType
	{
		/// <summary>
		/// Application service is available.
		/// </summary>
		public const string ACK = "1";

		/// <summary>
		/// Application service is not available.
		/// </summary>
		public const string NACK = "2";

		/// <summary>
		/// Private constructor: the class only holds constants.
		/// </summary>
		private StatusType()
		{
		}
	}
}
