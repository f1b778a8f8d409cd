/*
 * Holds one fax document's ID and its charges for four resolutions: standard, fine, super fine and
 * ultra fine. It converts these to and from the OpenAPI FaxDocumentAccount. ToFaxDocumentAccount
 * always writes all five values as strings, while Parse reads back only those present. The
 * properties can therefore be set directly, filled from a device's account, or both.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// Fax原稿のチャージ設定
    /// </summary>
    public class FaxDocumentChargeSetting
    {
        #region フィールド

        /// <summary>
        /// 原稿ID
        /// </summary>
        private int m_ID;

        /// <summary>
        /// 文書標準チャージ額
        /// </summary>
        private decimal m_Standard;

        /// <summary>
        /// ファイン文書標準チャージ額
        /// </summary>
        private decimal m_Fine;

        /// <summary>
        /// スーパーファイン文書標準チャージ額
        /// </summary>
        private decimal m_SuperFine;

        /// <summary>
        /// ウルトラファイン文書標準チャージ額
        /// </summary>
        private decimal m_UltraFine;

        #endregion

        #region 初期化

        /// <summary>
        /// With an empty constructor, all five fields hold the C# default of zero until they are
        /// set or parsed.
        /// </summary>
        public FaxDocumentChargeSetting()
        {
            
        }

        #endregion

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public FaxDocumentAccount ToFaxDocumentAccount()
        {
            FaxDocumentAccount account = new FaxDocumentAccount();
            // Amounts are written in the invariant culture, so the decimal separator is always a
            // dot: a Fine of 0.25 becomes "0.25" regardless of the machine's locale.
            account.ID = m_ID.ToString();
            account.Standard = m_Standard.ToString(CultureInfo.InvariantCulture);
            account.Fine = m_Fine.ToString(CultureInfo.InvariantCulture);
            account.SuperFine = m_SuperFine.ToString(CultureInfo.InvariantCulture);
            account.UltraFine = m_UltraFine.ToString(CultureInfo.InvariantCulture);
            return account;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public void Parse(FaxDocumentAccount source)
        {
            // A null source throws before any field is touched.
            if (source == null)
                throw new SDKLibraryArgumentNullException("source");
            // Each field is read only when present, so a source without SuperFine leaves the
            // current value, which is zero on a fresh instance. The ID must be an integer string
            // and each amount an invariant-culture number. Otherwise int.Parse or decimal.Parse
            // throws, leaving the later fields unread and the earlier ones already changed.
            if (source.ID != null)
                m_ID = int.Parse(source.ID);
            if (source.Standard != null)
                m_Standard = decimal.Parse(source.Standard, CultureInfo.InvariantCulture);
            if (source.Fine != null)
                m_Fine = decimal.Parse(source.Fine, CultureInfo.InvariantCulture);
            if (source.SuperFine != null)
                m_SuperFine = decimal.Parse(source.SuperFine, CultureInfo.InvariantCulture);
            if (source.UltraFine != null)
                m_UltraFine = decimal.Parse(source.UltraFine, CultureInfo.InvariantCulture);
        }
        
        #endregion

        #region プロパティ
        
        /// <summary>
        /// 原稿ID
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 文書標準チャージ額を取得または設定する。
        /// </summary>
        public decimal Standard
        {
            get { return m_Standard; }
            set { m_Standard = value; }
        }

        /// <summary>
        /// ファイン文書標準チャージ額を取得または設定する。
        /// </summary>
        public decimal Fine
        {
            get { return m_Fine; }
            set { m_Fine = value; }
        }

        /// <summary>
        /// スーパーファイン文書標準チャージ額を取得または設定する。
        /// </summary>
        public decimal SuperFine
        {
            get { return m_SuperFine; }
            set { m_SuperFine = value; }
        }

        /// <summary>
        /// ウルトラファイン文書標準チャージ額を取得または設定する。
        /// </summary>
        public decimal UltraFine
        {
            get { return m_UltraFine; }
            set { m_UltraFine = value; }
        }

        #endregion
    }
}
