/*
 * Maps the device's UPnP root description onto plain classes for XmlSerializer, which reads each
 * public property from the element of the same name. MainControlManager takes the port and SSL
 * flag from OpenApiConfiguration, the highest protocol version from SupportVersionList and the
 * highest supported FunctionInfo entry as the function version, and keeps its own defaults where a
 * part is null.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// 機器のDeviceDescription（UPnPのroot文書）
	/// </summary>
	[XmlRoot("root")]
	public class DeviceDescription : DataModelsBase
	{
		public UpnpDevice device { get; set; }
		public ConfigurationInfo Configuration { get; set; }
		public ExternalInfo External { get; set; }

		new public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The base result is cast to DeviceDescription, so an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		new public DeviceDescription XmlDeserialize(string s)
		{
			return (DeviceDescription)base.XmlDeserialize(s);
		}
	}

	public class UpnpDevice
	{
		public string UDN { get; set; }
	}

	public class ConfigurationInfo
	{
		public DeviceConfiguration DeviceConfiguration { get; set; }
		public OpenApiConfiguration OpenApiConfiguration { get; set; }
		public SupportVersionList SupportVersionList { get; set; }
	}

	public class DeviceConfiguration
	{
		public string ProductName { get; set; }
	}

	public class OpenApiConfiguration
	{
		public int PortNo { get; set; }
		public bool Ssl { get; set; }
	}

	public class SupportVersionList
	{
		/// <summary>
		/// XmlElement puts each SupportVersion directly under SupportVersionList as a repeated
		/// child, with no extra wrapping element per item.
		/// </summary>
		[XmlElement("SupportVersion")]
		public SupportVersion[] SupportVersion { get; set; }
	}

	public class SupportVersion
	{
		public OpenApiVersion OpenApiVersion { get; set; }
	}

	public class OpenApiVersion
	{
		public ProtocolVersion ProtocolVersion { get; set; }
		public ImplementVersionInfo ImplementVersion { get; set; }
	}

	public class ProtocolVersion
	{
		/// <summary>
		/// Major is compared first and Minor second when the highest protocol version is picked, so
		/// of 100.9 and 101.0 the result is 101.0.
		/// </summary>
		public int Major { get; set; }
		public int Minor { get; set; }
	}

	public class ImplementVersionInfo
	{
		public string Core { get; set; }
		public string DeviceCustomize { get; set; }
	}

	public class ExternalInfo
	{
		public FunctionInfoList FunctionInfoList { get; set; }
	}

	public class FunctionInfoList
	{
		/// <summary>
		/// ArraySize is kept as text. The FunctionInfo loop is skipped only when it equals "0", so
		/// a missing value still lets the loop run.
		/// </summary>
		public string ArraySize { get; set; }
		[XmlElement("FunctionInfo")]
		public FunctionInfo[] FunctionInfo { get; set; }
	}

	/// <summary>
	/// 対応機能（Typeはアプリケーション種別: 4=JobManagement, 6=Setup ...）
	/// </summary>
	public class FunctionInfo
	{
		public int Type { get; set; }
		public FunctionVersionInfo FunctionVersion { get; set; }
	}

	public class FunctionVersionInfo
	{
		public int Major { get; set; }
		public int Minor { get; set; }
	}
}
