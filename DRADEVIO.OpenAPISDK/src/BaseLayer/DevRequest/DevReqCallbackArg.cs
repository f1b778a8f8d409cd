using System;
using System.Xml;
using System.IO;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using Version = DRADEVIO.OpenAPISDK.BaseLayer.DataModels.Version;
namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// a openapi callback message argument
	/// </summary>
	public class DevReqCallbackArg : EventArgs
	{
		/// <summary>
		/// openapi version
		/// </summary>
		public Version OpenAPIVersion;

		/// <summary>
		/// device infomation
		/// </summary>
		public DeviceNetDescription DeviceInfo;

		/// <summary>
		/// openapi message name whose transmitting was failed.
		/// </summary>
		public string OpenAPIMsgName;

		/// <summary>
		/// document data of openapi message
		/// </summary>
		public XmlDocument OpenAPIMessage;

		/// <summary>
		/// function version
		/// </summary>
		public FunctionVersion FunctionVersion;

		/// <summary>
		/// attachment/multipart-body
		/// </summary>
		public Stream AttachmentStream;

		/// <summary>
		/// socket handle number.This member is used in Inner-SDK.
		/// </summary>
		public string SocketHandle;

		/// <summary>
		/// initialize with default value
		/// </summary>
		public DevReqCallbackArg()
		{
			// Fields are reset to null so every constructor chained through this() starts from the
			// same empty state.
			OpenAPIVersion = null;
			DeviceInfo = null;
			OpenAPIMsgName = null;
			OpenAPIMessage = null;
			FunctionVersion = null;
			AttachmentStream = null;
		}

		/// <summary>
		/// Initializes a new instance of the DevReqCallbackArg class using the specified arguments
		/// </summary>
		/// <param name="openAPIVersion">openapi version</param>
		/// <param name="deviceInfo">device infomation</param>
		/// <param name="openAPIMsgName">openapi message name</param>
		/// <param name="openAPIMessage">document data of openapi message</param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage) : this()
		{
			// Function version and attachment stream stay null on this overload.
			OpenAPIVersion = openAPIVersion;
			DeviceInfo = deviceInfo;
			OpenAPIMsgName = openAPIMsgName;
			OpenAPIMessage = openAPIMessage;
		}

		/// <summary>
		/// Initializes a new instance of the DevReqCallbackArg class using the specified arguments
		/// </summary>
		/// <param name="openAPIVersion">openapi version</param>
		/// <param name="deviceInfo">device infomation</param>
		/// <param name="openAPIMsgName">openapi message name</param>
		/// <param name="openAPIMessage">document data of openapi message</param>
		/// <param name="functionVersion">function version</param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage, FunctionVersion functionVersion) : this()
		{
			// The attachment stream stays null on this overload.
			OpenAPIVersion = openAPIVersion;
			DeviceInfo = deviceInfo;
			OpenAPIMsgName = openAPIMsgName;
			OpenAPIMessage = openAPIMessage;
			FunctionVersion = functionVersion;
		}

		/// <summary>
		/// Initializes a new instance of the DevReqCallbackArg class using the specified arguments
		/// </summary>
		/// <param name="openAPIVersion">openapi version</param>
		/// <param name="deviceInfo">device infomation</param>
		/// <param name="openAPIMsgName">openapi message name</param>
		/// <param name="openAPIMessage">document data of openapi message</param>
		/// <param name="functionVersion">function version</param>
		/// <param name="stream">attachment/multipart-body</param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage, FunctionVersion functionVersion, Stream stream) : this()
		{
			// The stream is stored as given; this class never reads, rewinds or disposes it.
			OpenAPIVersion = openAPIVersion;
			DeviceInfo = deviceInfo;
			OpenAPIMsgName = openAPIMsgName;
			OpenAPIMessage = openAPIMessage;
			FunctionVersion = functionVersion;
			AttachmentStream = stream;
		}

		/// <summary>
		/// document data of openapi message
		/// </summary>
		public string OpenAPIMessageString
		{
			set
			{
				if ( value == null )
				{
					OpenAPIMessage = null;
					return;
				}

				// The old document is replaced before parsing, so if LoadXml throws on malformed
				// XML the property is left holding an empty document, not the previous one.
				OpenAPIMessage = new XmlDocument();
				// Set before LoadXml so that whitespace in the text survives a set-then-get round
				// trip.
				OpenAPIMessage.PreserveWhitespace = true;
				OpenAPIMessage.LoadXml( value );
			}
			get
			{
				// Returns null rather than an empty string when no document is held.
				return (OpenAPIMessage == null) ? null : (string)this.OpenAPIMessage.OuterXml.Clone();
			}
		}
	}
}
