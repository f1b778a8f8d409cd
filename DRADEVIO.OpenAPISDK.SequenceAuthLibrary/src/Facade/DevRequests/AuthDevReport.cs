using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// 認証APLONのMFP-PCレポートクラスの基本クラス
	/// </summary>
	public abstract class AuthDevReport : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.IDevReport
	{
		/// <summary>
		/// MACアドレス
		/// </summary>
		protected string m_MacAddress = null;
		/// <summary>
		/// IPアドレス
		/// </summary>
		protected string m_MfpNode = null;
		/// <summary>
		/// Name
		/// </summary>
		protected string m_MessageName = null;

		/// <summary>
		/// Subclasses are expected to fill the MAC address, node and message name; until they do,
		/// each getter returns null.
		/// </summary>
		public AuthDevReport(){}

		/// <summary>
		/// ソース IP アドレス
		/// </summary>
		public string MfpNode
		{
			get { return m_MfpNode; }
		}
		/// <summary>
		/// メッセージネーム
		/// </summary>
		public string OpenAPIMessageName
		{
			get
			{
				return m_MessageName;
			}
		}
	}
}
