/*
 * Lists the scan file types, color modes, resolutions and transfer protocols a device offers. Each
 * list pairs an ArraySize string with a string array of repeated child elements.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ScanFunctionInformationNS
{
	public class ScanFunctionInformation
	{
		public FileTypeList FileTypeList { get; set; }
		public ColorModeList ColorModeList { get; set; }
		public ResolutionList ResolutionList { get; set; }
		public TransferProtocolList TransferProtocolList { get; set; }
	}

	public class FileTypeList
	{
		public string ArraySize { get; set; }
		/// <summary>
		/// Each value is a direct FileType child element. ArraySize is not compared with the
		/// array's length, and the array is null when no child is present.
		/// </summary>
		[XmlElement("FileType")]
		public string[] FileType { get; set; }
	}

	public class ColorModeList
	{
		public string ArraySize { get; set; }
		[XmlElement("ColorMode")]
		public string[] ColorMode { get; set; }
	}

	public class ResolutionList
	{
		public string ArraySize { get; set; }
		[XmlElement("Resolution")]
		public string[] Resolution { get; set; }
	}

	public class TransferProtocolList
	{
		public string ArraySize { get; set; }
		[XmlElement("TransferProtocol")]
		public string[] TransferProtocol { get; set; }
	}
}
