/*
 * Holds fax charges and converts them to and from the OpenAPI Fax object. Parse rebuilds the
 * document list from the source and reads the document count and the connect and communication
 * fees. ToFax writes the same values back. Decimal amounts use the invariant culture on both
 * sides, so a value round-trips unchanged whatever the machine's locale.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanTypeAccountNS;
using System.Globalization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// Fax機能のチャージ情報
    /// </summary>
    public class FaxChargeInfo
    {                
        #region フィールド

        /// <summary>
        /// チャージ額
        /// </summary>
        private FaxDocumentChargeCollection m_Documents;

        /// <summary>
        /// 特定先チャージ額
        /// </summary>
        private SpecialAddressChargeCollection m_SpecialAddresses;

        /// <summary>
        /// 文書枚数
        /// </summary>
        private long m_DocumentCount;

        /// <summary>
        /// 接続料
        /// </summary>
        private decimal m_Connect;

        /// <summary>
        /// 通信料
        /// </summary>
        private decimal m_Communication;

        #endregion

        #region 初期化

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        public FaxChargeInfo()
        {
            // A new instance starts with empty collections and a zero count and fees, so ToFax on
            // an unparsed instance produces an empty list and "0" for each value.
            m_Documents = new FaxDocumentChargeCollection();
            m_SpecialAddresses = new SpecialAddressChargeCollection();
            m_DocumentCount = 0;
            m_Connect = decimal.Zero;
            m_Communication = decimal.Zero;
        }

        #endregion

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public Fax ToFax()
        {
            Fax fax = new Fax();
            // The list is always created, so the output carries an empty list rather than none
            // when there are no document charges.
            fax.FaxDocumentChargeList = new FaxDocumentChargeList();
            foreach (FaxDocumentCharge documentCharge in m_Documents)
            {
                fax.FaxDocumentChargeList.Add(documentCharge.ToFaxDocument());
            }
            fax.DocumentCount = m_DocumentCount.ToString();
            // Invariant formatting always uses a dot as the decimal separator: 12.5 becomes "12.5"
            // even where the current culture writes "12,5".
            fax.ConnectCharge = m_Connect.ToString(CultureInfo.InvariantCulture);
            fax.CommunicationCharge = m_Communication.ToString(CultureInfo.InvariantCulture);

            return fax;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public void Parse(Fax source)
        {
            if (source == null)
                throw new SDKLibraryArgumentNullException("source");
            
            // 文書
            m_Documents.Clear();
            // Document charges are replaced on each parse, not appended, because the collection is
            // cleared just before. When the source has no list, or the list holds no array, the
            // collection stays empty.
            if (source.FaxDocumentChargeList != null &&
                source.FaxDocumentChargeList.FaxDocument != null)
            {
                foreach(FaxDocument account in source.FaxDocumentChargeList.FaxDocument)
                {
                    // Each source entry becomes its own FaxDocumentCharge, added in the source's
                    // order.
                    FaxDocumentCharge documentCharge = new FaxDocumentCharge();
                    documentCharge.Parse(account);
                    m_Documents.Add(documentCharge);
                }
            }

            // A missing count resets to 0 rather than keeping the earlier value. A count that is
            // present must be an integer string, because long.Parse throws on anything else.
            if (source.DocumentCount != null)
                m_DocumentCount = long.Parse(source.DocumentCount);
            else
                m_DocumentCount = 0;
            // Fees are read with the same invariant culture ToFax writes them in, so "12.5" reads
            // back as 12.5. A missing fee leaves the current value in place.
            if (source.ConnectCharge != null)
                m_Connect = decimal.Parse(source.ConnectCharge, CultureInfo.InvariantCulture);
            if (source.CommunicationCharge != null)
                m_Communication = decimal.Parse(source.CommunicationCharge, CultureInfo.InvariantCulture);
        }

        #endregion

        #region プロパティ
        
        /// <summary>
        /// チャージ額を取得する。
        /// </summary>
        public FaxDocumentChargeCollection Documents
        {
            // Returns the live collection: changes made through it appear in the next ToFax and
            // are discarded by the next Parse.
            get { return m_Documents; }
        }

        /// <summary>
        /// 特別先アドレスのチャージ額を取得する。
        /// </summary>
        public SpecialAddressChargeCollection SpecialAddresses
        {
            get { return m_SpecialAddresses; }
        }

        /// <summary>
        /// 接続料を取得する。
        /// </summary>
        public decimal Connect
        {
            get { return m_Connect; }
        }

        /// <summary>
        /// 通信料を取得する。
        /// </summary>
        public decimal Communication
        {
            get { return m_Communication; }
        }

        #endregion
    }
}
