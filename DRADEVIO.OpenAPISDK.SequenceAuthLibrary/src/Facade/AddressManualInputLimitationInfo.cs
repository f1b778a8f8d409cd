/*
 * Holds a single FaxOnly flag for the manual address entry state, which starts false and can be
 * read or written freely.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// 宛先手動登録状態クラスです。
	/// </summary>
	public class AddressManualInputLimitationInfo
	{
		private bool m_FaxOnly;

		public AddressManualInputLimitationInfo()
		{
			m_FaxOnly = false;
		}

		public bool FaxOnly
		{
			get
			{
				return m_FaxOnly;
			}
			set
			{
				m_FaxOnly = value;
			}
		}
	}
}
