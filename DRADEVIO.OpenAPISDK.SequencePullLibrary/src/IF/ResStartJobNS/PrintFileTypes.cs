namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS {
	/// <summary>
	/// The print function allows the device to receive information
	/// about the format of data being passed to the device.
	/// This enumeration provides method-compatible names for the
	/// print data formats the device understands.
	/// </summary>
	public enum PrintFileTypes {
		/// <summary>
		/// Used to indicate that there is to be no output
		/// </summary>
		NoOutput = -1,
		/// <summary>
		/// Indicates that this is an undefined type of input
		/// </summary>
		Undefine = 0,
		/// <summary>
		/// Indicates a print file is to be PCL 3 or PCL 4 or PCL 5
		/// </summary>
		PCL = 1,
		/// <summary>
		/// Indicates a print file is to be PostScript format
		/// </summary>
		POSTSCRIPT = 2,
		/// <summary>
		/// Indicates a print file is to be PCL XL
		/// </summary>
		PCLXL = 3,
		/// <summary>
		/// Indicates a print file is to be PDF format
		/// </summary>
		PDF = 4,
		/// <summary>
		/// Indicates a print file is to be TIFF format
		/// </summary>
		TIFF = 5,
		/// <summary>
		/// Indicates a print file is to be JPEG format
		/// </summary>
		JPEG = 6,
		/// <summary>
		/// Indicates a print file is to be XPS format
		/// </summary>
		XPS = 7
	}
}
