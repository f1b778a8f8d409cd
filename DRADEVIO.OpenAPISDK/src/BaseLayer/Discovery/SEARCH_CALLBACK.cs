namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// 機器情報通知用デリゲート
	/// </summary>
	public delegate void SEARCH_CALLBACK(object sender, cEventArgs_Search e);
}
