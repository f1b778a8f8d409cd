namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
	/// <summary>
	/// The device's reply to an application request.
	/// </summary>
	public class AppResponse
	{
		/// <summary>
		/// reply message (the element in the SOAP Body, or a Fault)
		/// </summary>
		public string OpenAPIMessageString;
	}
}
