/*
 * Holds the per-document charge for push scan, pull scan and network fax originals, and converts
 * it to and from the OpenAPI ScanTypeAccount. Both directions use the invariant culture. Clone
 * gives a caller a separate copy to edit.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanTypeAccountNS;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// 原稿種類のチャージ設定
    /// </summary>
    public class ScanTypeChargeSetting
    {
        #region フィールド

        /// <summary>
        /// Push原稿設定
        /// </summary>
        private decimal m_Push;

        /// <summary>
        /// Pull原稿設定
        /// </summary>
        private decimal m_Pull;

        /// <summary>
        /// ネットワークFax原稿設定
        /// </summary>
        private decimal m_NetworkFax;

        #endregion

        #region 初期化

        /// <summary>
        /// All three charges start at zero, which is what ToScanTypeAccount writes when nothing has
        /// been set.
        /// </summary>
        public ScanTypeChargeSetting()
        {
            m_Push = decimal.Zero;
            m_Pull = decimal.Zero;
            m_NetworkFax = decimal.Zero;
        }

        #endregion

        #region 複製

        /// <summary>
        /// 現在値をもたせた新しいインスタンスを作成する。
        /// </summary>
        /// <returns>新しいインスタンス</returns>
        public ScanTypeChargeSetting Clone()
        {
            // The three values are decimals, a value type, so the copy shares no state with this
            // instance and editing one leaves the other unchanged.
            ScanTypeChargeSetting setting = new ScanTypeChargeSetting();
            setting.Push = m_Push;
            setting.Pull = m_Pull;
            setting.NetworkFax = m_NetworkFax;
            return setting;
        }
        
        #endregion

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public ScanTypeAccount ToScanTypeAccount()
        {
            ScanTypeAccount account = new ScanTypeAccount();
            // The names differ on the OpenAPI side: Pull maps to PullScan, Push to PushScan and
            // NetworkFax to NetWorkFax. Parse uses the same mapping.
            account.PullScan = m_Pull.ToString(CultureInfo.InvariantCulture);
            account.PushScan = m_Push.ToString(CultureInfo.InvariantCulture);
            account.NetWorkFax = m_NetworkFax.ToString(CultureInfo.InvariantCulture);
            return account;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public void Parse(ScanTypeAccount source)
        {
            if (source == null)
                throw new SDKLibraryArgumentNullException("source");
            // A missing entry keeps the current charge. For example, parsing a source that holds
            // only PushScan leaves Pull and NetworkFax as they were. A value that is not a number
            // makes decimal.Parse throw, and any charges read before it stay changed.
            if (source.PullScan != null)
                m_Pull = decimal.Parse(source.PullScan, CultureInfo.InvariantCulture);
            if (source.PushScan != null)
                m_Push = decimal.Parse(source.PushScan, CultureInfo.InvariantCulture);
            if (source.NetWorkFax != null)
                m_NetworkFax = decimal.Parse(source.NetWorkFax, CultureInfo.InvariantCulture);
        }
        
        #endregion

        #region プロパティ
        
        /// <summary>
        /// Pull原稿のチャージ額を取得または設定する。
        /// </summary>
        public decimal Pull
        {
            get { return m_Pull; }
            set { m_Pull = value; }
        }

        /// <summary>
        /// Push原稿のチャージ額を取得または設定する。
        /// </summary>
        public decimal Push
        {
            get { return m_Push; }
            set { m_Push = value; }
        }

        /// <summary>
        /// ネットワークFax原稿のチャージ額を取得または設定する。
        /// </summary>
        public decimal NetworkFax
        {
            get { return m_NetworkFax; }
            set { m_NetworkFax = value; }
        }

        #endregion
    }
}
