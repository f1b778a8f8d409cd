/*
 * Asks for a status confirmation, and its only constructor always passes ConfirmType.Starting to
 * the base class.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
	/// <summary>
	/// デバイスのステータス確認の要求を管理するクラスです。
	/// </summary>
	public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
	{
		public ConfirmDeviceStatusRequest() : base(ConfirmType.Starting) {}
	}
}
