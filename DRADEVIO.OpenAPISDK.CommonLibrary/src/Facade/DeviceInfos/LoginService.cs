namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Login service called for user authentication
	/// </summary>
	public enum LoginService
	{
		/// <summary>
		/// None
		/// </summary>
		None
	}
}
