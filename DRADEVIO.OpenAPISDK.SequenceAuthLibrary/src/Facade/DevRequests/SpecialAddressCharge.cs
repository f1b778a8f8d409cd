/*
 * Holds a per-destination charge, made of an integer ID and a decimal amount, and converts it to
 * and from SpecialPrintAddressCharge and SpecialScanAddressCharge, which carry both values as
 * text. The print pair and the scan pair of methods do the same work, each on its own interface
 * type.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// 宛先毎設定の情報を管理するクラスです。
	/// </summary>
	/// <remarks>このクラスにはスレッドセーフが確保されていません。</remarks>
	public class SpecialAddressCharge
	{
		private int m_ID;
		private decimal m_Charge;

		#region コンストラクタ
		public SpecialAddressCharge(int id,
            decimal crecit)
		{

			m_ID = id;
			m_Charge = crecit;
		}

		/// <summary>
		/// Defaults to ID 0 and charge 0.
		/// </summary>
		public SpecialAddressCharge()
			: this(0, 0)
		{
		}
		#endregion

		/// <summary>
		/// IF 層の ReqNotifyCounterNS.SpecialPrintAddressCharge クラスを生成して返します。
		/// </summary>
		/// <returns>IF 層の ReqNotifyCounterNS.SpecialPrintAddressCharge クラスのインスタンス</returns>
		public SpecialPrintAddressCharge ToSpecialPrintAddressCharge()
		{
			SpecialPrintAddressCharge ret = new SpecialPrintAddressCharge();

			ret.ID = m_ID.ToString();
			// The invariant culture keeps the decimal point fixed whatever the machine's locale,
			// so 12.5 becomes "12.5" and parses back to the same value in Parse.
			ret.Charge = m_Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return ret;
		}

		/// <summary>
		/// 指定された IF 層の ReqNotifyCounterNS.SpecialPrintAddressCharge で本クラスを初期化します。
		/// </summary>
		/// <param name="source">IF 層の ReqNotifyCounterNS.SpecialPrintAddressCharge クラスのインスタンス</param>
		public void Parse(SpecialPrintAddressCharge source)
		{
			if (source == null)
			{
				throw new CommonLibrary.SDKLibraryArgumentNullException("source");
			}
			// Null fields are skipped and keep their current values, while non-numeric text makes
			// Int32.Parse or Decimal.Parse throw. The ID is parsed with the current culture,
			// unlike the charge.
			if (source.ID != null)
			{
				m_ID = Int32.Parse(source.ID);
			}
			if (source.Charge != null)
			{
				m_Charge = Decimal.Parse(source.Charge, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// IF 層の ReqNotifyCounterNS.SpecialScanAddressCharge クラスを生成して返します。
		/// </summary>
		/// <returns>IF 層の ReqNotifyCounterNS.SpecialScanAddressCharge クラスのインスタンス</returns>
		public SpecialScanAddressCharge ToSpecialScanAddressCharge()
		{
			SpecialScanAddressCharge ret = new SpecialScanAddressCharge();

			ret.ID = m_ID.ToString();
			ret.Charge = m_Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return ret;
		}

		/// <summary>
		/// 指定された IF 層の ReqNotifyCounterNS.SpecialScanAddressCharge で本クラスを初期化します。
		/// </summary>
		/// <param name="source">IF 層の ReqNotifyCounterNS.SpecialScanAddressCharge クラスのインスタンス</param>
		public void Parse(SpecialScanAddressCharge source)
		{
			if (source == null)
			{
				throw new CommonLibrary.SDKLibraryArgumentNullException("source");
			}
			// Follows the same rules as the print overload: null fields keep their current values
			// and malformed text throws.
			if (source.ID != null)
			{
				m_ID = Int32.Parse(source.ID);
			}
			if (source.Charge != null)
			{
				m_Charge = Decimal.Parse(source.Charge, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		#region プロパティ
		public int ID
		{
			get
			{
				return m_ID;
			}
		}

		public decimal Charge
		{
			get
			{
				return m_Charge;
			}
		}
		#endregion
	}
}
