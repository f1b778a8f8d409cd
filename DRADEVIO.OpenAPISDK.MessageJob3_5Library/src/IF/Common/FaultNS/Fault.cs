/*
 * Model of a SOAP fault, read from XML. The lower-case member names match the element names,
 * because XmlSerializer takes element names from member names by default.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FaultNS
{
	/// <summary>SOAP Fault</summary>
	public class Fault : DataModelsBase
	{
		public string faultcode { get; set; }
		public string faultstring { get; set; }
		public detail detail { get; set; }

		public new Fault XmlDeserialize(string s)
		{
			return (Fault)base.XmlDeserialize(s);
		}
	}

	/// <summary>
	/// The lower-case name matches the SOAP detail element. Its Result carries the device's error
	/// information.
	/// </summary>
	public class detail
	{
		public FaultResult Result { get; set; }
	}

	public class FaultResult
	{
		public string ResultInfo { get; set; }
		public string FaultRequest { get; set; }
		public string ErrorDetails { get; set; }
		public string ErrorDescription { get; set; }
	}
}
