using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
	/// <summary>
	/// OutPut file format definition
	/// </summary>
	public enum PrintFileTypes
	{
		/// <summary>
		/// No output
		/// </summary>
		NoOutput = -1,
		/// <summary>
		/// Undefine
		/// </summary>
		Undefine = 0,
		/// <summary>
		/// PCL
		/// </summary>
		PCL = 1,
		/// <summary>
		/// PostScript
		/// </summary>
		POSTSCRIPT = 2,
		/// <summary>
		/// PCL XL
		/// </summary>
		PCLXL = 3,
		/// <summary>
		/// PDF
		/// </summary>
		PDF = 4,
		/// <summary>
		/// TIFF
		/// </summary>
		TIFF = 5,
		/// <summary>
		/// JPEG
		/// </summary>
		JPEG = 6,
		/// <summary>
		/// XPS
		/// </summary>
		XPS = 7,

		// The names the senders, MainControlManager and its callers use for Undefine.
		TYPE_UNCLEAR = Undefine,
		UNKNOWN = Undefine,
		Unknown = Undefine,

	}

}
