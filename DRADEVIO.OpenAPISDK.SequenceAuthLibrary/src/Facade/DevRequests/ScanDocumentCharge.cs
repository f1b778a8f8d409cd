/*
 * Abstract value holder for one scan document charge, converting to and from the IF
 * ScanDocumentCharge, whose fields are all strings. ToScanDocumentCharge renders the numbers as
 * text and Parse reads them back, so a round trip keeps the ID, color, count and charge. The scan
 * type is fixed by the constructor and is never transferred in either direction.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFScanDocumentCharge = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// スキャン原稿の課金情報を表現するクラスです。
	/// </summary>
	public abstract class ScanDocumentCharge
	{
        private ScanType m_Type;
        private int m_ID;
        private ScanChargeColorType m_Color;
        private long m_DocumentCount;
        private decimal m_Charge;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="type">スキャン原稿課金の種類</param>
        /// <param name="id">課金ID</param>
        public ScanDocumentCharge(ScanType type, int id)
        {
            // Color starts as NotSpecified, and count and charge start at zero until Parse fills
            // them.
            m_Type = type;
            m_ID = id;
            m_Color = ScanChargeColorType.NotSpecified;
            m_DocumentCount = 0L;
            m_Charge = 0M;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="type">スキャン原稿課金の種類</param>
        public ScanDocumentCharge(ScanType type) : this(type, 0) { }

        /// <summary>
        /// 現在のオブジェクトの内容を、取引処理を構成する ScanDocumentCharge のクラスのインスタンスに変換します。
        /// </summary>
        /// <returns>現在のオブジェクトの値が格納された ScanDocumentCharge クラスのインスタンス</returns>
        public virtual IFScanDocumentCharge ToScanDocumentCharge()
        {
            IFScanDocumentCharge charge = new IFScanDocumentCharge();
            charge.Code = m_ID.ToString();
            // Color travels as its numeric enum value, not its name, so Parse can cast it straight
            // back.
            charge.ScanColorType = ((int)m_Color).ToString();
            charge.DocumentCount = m_DocumentCount.ToString();
            // Invariant culture keeps the decimal point fixed: 12.5 is written "12.5" whatever the
            // thread culture, which matches the invariant parse in Parse.
            charge.Charge = m_Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return charge;
        }

        /// <summary>
        /// 指定されたスキャン原稿の情報を、値として取り扱うことのできるオブジェクトに解析します。
        /// </summary>
        /// <param name="source">解析対象となるスキャン原稿の情報を格納したオブジェクト</param>
        /// <exception cref="System.ArgumentNullException">指定されたオブジェクトはnullです。</exception>
        public virtual void Parse(IFScanDocumentCharge source)
        {
            if (source == null)
                throw new SDKLibraryArgumentNullException("source");
            // Code is optional: when it is null, the current ID is kept, which is 0 after the
            // one-argument constructor. The other three fields are required, and null or
            // non-numeric text throws from their Parse calls. Fields assigned before the throw
            // keep their new values.
            if (source.Code != null)
                m_ID = int.Parse(source.Code);
            m_Color = (ScanChargeColorType)  int.Parse(source.ScanColorType);
            m_DocumentCount = long.Parse(source.DocumentCount);
            m_Charge = decimal.Parse(source.Charge, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// スキャン原稿の課金の種類を取得します。
        /// </summary>
        public ScanType Type
        {
            get { return m_Type; }
        }
		
		/// <summary>
        /// スキャン原稿の課金IDを取得します。
		/// </summary>
		public int ID
		{
            get { return m_ID; }
		}

        /// <summary>
        /// スキャン原稿のカラー設定を取得します。
        /// </summary>
        public ScanChargeColorType Color
        {
            get { return m_Color; }
        }

		/// <summary>
		/// 原稿枚数を取得します。
		/// </summary>
		public long DocumentCount
		{
            get { return m_DocumentCount; }
		}

		/// <summary>
		/// 課金額を取得します。
		/// </summary>
		public decimal Charge
		{
            get { return m_Charge; }
		}
	}
}
