/*
 * Reports an overall outcome plus a list of per-process errors, each naming the process and its
 * StatusID and holding slots for a Result and a SOAP Fault.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.StatusInfoNS
{
	/// <summary>処理結果。TotalStatus "1":正常 "2":異常</summary>
	public class StatusInfo : DataModelsBase
	{
		public string TotalStatus { get; set; }
		public ErrorInfoList ErrorInfoList { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	public class ErrorInfoList
	{
		/// <summary>
		/// XmlElement flattens the array into repeated StatusErrorInfo elements directly under
		/// ErrorInfoList, with no extra wrapper; a null or empty array writes none.
		/// </summary>
		[XmlElement("StatusErrorInfo")]
		public StatusErrorInfo[] StatusErrorInfo { get; set; }
	}

	/// <summary>StatusID "1":Result が異常 "2":SOAP Fault</summary>
	public class StatusErrorInfo
	{
		public string ProcessName { get; set; }
		public string StatusID { get; set; }
		public Result Result { get; set; }
		public Fault Fault { get; set; }
	}
}
