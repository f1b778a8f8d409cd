/*
 * Holds the overflow count and the tax-inclusive total of a special user charge. Both start at
 * zero and are filled from, or written to, the string-based IF SpecialUserCharge.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFSpecialUserCharge = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS.SpecialUserCharge;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// 特別課金情報を表現するクラスです。
	/// </summary>
	public class SpecialUserCharge
	{
        private long m_OverFlowCount;
        private decimal m_TotalCharge;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SpecialUserCharge()
        {
            m_OverFlowCount = 0L;
            m_TotalCharge = 0M;
        }

        /// <summary>
        /// 現在のオブジェクトの内容を、取引処理を構成する SpecialUserCharge のクラスのインスタンスに変換します。
        /// </summary>
        /// <returns>現在のオブジェクトの値が格納された SpecialUserCharge クラスのインスタンス</returns>
        public IFSpecialUserCharge ToSpecialUserCharge()
        {
            IFSpecialUserCharge charge = new IFSpecialUserCharge();
            // Both values become text: the count through plain ToString, and the total with
            // invariant culture so that 1234.5 stays "1234.5".
            charge.OverFlow = m_OverFlowCount.ToString();
            charge.TotalCharge = m_TotalCharge.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return charge;
        }

        /// <summary>
        /// 指定された特別課金の情報を、値として取り扱うことのできるオブジェクトに解析します。
        /// </summary>
        /// <param name="source">解析対象となる特別課金の情報を格納したオブジェクト</param>
        /// <exception cref="System.ArgumentNullException">指定されたオブジェクトはnullです。</exception>
        public void Parse(IFSpecialUserCharge source)
        {
            if (source == null)
                throw new SDKLibraryArgumentNullException("source");
            // Both fields are required, and null or non-numeric text throws. If the total fails
            // after the count has parsed, the count keeps its new value.
            m_OverFlowCount = long.Parse(source.OverFlow);
            m_TotalCharge = decimal.Parse(source.TotalCharge, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// オーバーフロー回数
        /// </summary>
        public long OverFlowCount
        {
            // Read-only from outside the class, so Parse is the only way to set a non-zero value.
            get { return m_OverFlowCount; }
        }

        /// <summary>
        /// 租税込み合計課金(通貨単位は課金リーダーに従う)
        /// </summary>
		public decimal TotalCharge
        {
            get { return m_TotalCharge; }
        }
	}
}
