namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	/// <summary>
	/// Error code of a message parameter check.
	/// </summary>
	internal enum ErrorCodeList
	{
	}
}
