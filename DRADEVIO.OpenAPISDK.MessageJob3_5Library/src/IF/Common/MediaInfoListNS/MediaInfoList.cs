/*
 * Wraps repeated MediaInfo elements with a count string that is not checked against the array
 * length.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoListNS
{
	public class MediaInfoList
	{
		public string ArraySize { get; set; }
		/// <summary>
		/// Each item is a direct MediaInfo child; with none present the array is null.
		/// </summary>
		[XmlElement("MediaInfo")]
		public MediaInfo[] MediaInfo { get; set; }
	}
}
