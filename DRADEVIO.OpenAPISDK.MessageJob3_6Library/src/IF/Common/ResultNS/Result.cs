/*
 * AppReqManager copies this whole block, ErrorInfo included, into the error entry of a failed
 * StatusInfo.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS
{
	/// <summary>応答の結果情報。ResultInfo "1" が正常</summary>
	public class Result
	{
		public string ResultInfo { get; set; }
		public ErrorInfo ErrorInfo { get; set; }
	}

	public class ErrorInfo
	{
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
