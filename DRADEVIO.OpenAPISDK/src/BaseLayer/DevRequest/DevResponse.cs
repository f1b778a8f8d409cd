using System.IO;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// The application's answer to a device request: the message and an optional attachment.
	/// </summary>
	public class DevResponse
	{
		/// <summary>
		/// response message (the element put in the SOAP Body)
		/// </summary>
		public string OpenAPIMessageString;

		/// <summary>
		/// attachment sent as the second MIME part, or null
		/// </summary>
		public Stream AttachStream;

		/// <summary>
		/// Content-ID of the attachment
		/// </summary>
		public string ContentID;
	}

	/// <summary>
	/// Callback for a device request; its DevResponse is written back to the device.
	/// </summary>
	public delegate DevResponse DevReqHandler(object sender, DevReqCallbackArg e);

	/// <summary>
	/// Callback for a device report, which gets no answer.
	/// </summary>
	public delegate void DevRptHandler(object sender, DevReqCallbackArg e);
}
