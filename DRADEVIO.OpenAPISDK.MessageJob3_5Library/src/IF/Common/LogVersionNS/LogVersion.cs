/*
 * Major and minor parts of a log version, both kept as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.LogVersionNS
{
	public class LogVersion
	{
		public string Major { get; set; }
		public string Minor { get; set; }
	}
}
