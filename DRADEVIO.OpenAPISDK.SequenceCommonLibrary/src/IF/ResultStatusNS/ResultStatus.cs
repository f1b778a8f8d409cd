namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
	/// <summary>
	/// 処理結果（"1":成功 "2":通信エラー）
	/// </summary>
	public class ResultStatus
	{
		public string ResultStatusInfo { get; set; }
	}
}
