namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン標準対応サイズ情報を格納します。
    /// </summary>
    public class ScanStandardSizeSupportable
    {
        /// <summary>
        /// A3 SEF対応状況
        /// </summary>
        private bool m_A3Sef;

        /// <summary>
        /// A4 SEF対応状況
        /// </summary>
        private bool m_A4Sef;

        /// <summary>
        /// A4 LEF対応状況
        /// </summary>
        private bool m_A4Lef;

        /// <summary>
        /// A5 SEF対応状況
        /// </summary>
        private bool m_A5Sef;

        /// <summary>
        /// A5 LEF対応状況
        /// </summary>
        private bool m_A5Lef;

        /// <summary>
        /// A6 SEF対応状況
        /// </summary>
        private bool m_A6Sef;

        /// <summary>
        /// B4 SEF対応状況
        /// </summary>
        private bool m_B4Sef;

        /// <summary>
        /// B5 SEF対応状況
        /// </summary>
        private bool m_B5Sef;

        /// <summary>
        /// B5 LEF対応状況
        /// </summary>
        private bool m_B5Lef;

        /// <summary>
        /// B6 SEF対応状況
        /// </summary>
        private bool m_B6Sef;

        /// <summary>
        /// LEDGER SEF対応状況
        /// </summary>
        private bool m_LedgerSef;

        /// <summary>
        /// LEGAL SEF対応状況
        /// </summary>
        private bool m_LegalSef;

        /// <summary>
        /// LETTER SEF対応状況
        /// </summary>
        private bool m_LetterSef;

        /// <summary>
        /// LETTER LEF対応状況
        /// </summary>
        private bool m_LetterLef;

        /// <summary>
        /// EXECUTIVE SEF対応状況
        /// </summary>
        private bool m_ExecutiveSef;

        /// <summary>
        /// EXECUTIVE LEF対応状況
        /// </summary>
        private bool m_ExecutiveLef;

        /// <summary>
        /// STATEMENT SEF対応状況
        /// </summary>
        private bool m_StatementSef;

        /// <summary>
        /// STATEMENT LEF対応状況
        /// </summary>
        private bool m_StatementLef;

        /// <summary>
        /// PRC 8K SEF対応状況
        /// </summary>
        private bool m_Prc8KSef;

        /// <summary>
        /// PRC 16K SEF対応状況
        /// </summary>
        private bool m_Prc16KSef;

        /// <summary>
        /// PRC 16K LEF対応状況
        /// </summary>
        private bool m_Prc16KLef;

        /// <summary>
        /// FOLLSCAP SEF対応状況
        /// </summary>
        private bool m_FoolscapSef;

        /// <summary>
        /// ENVELOPE SEF対応状況
        /// </summary>
        private bool m_EnvelopeSef;

        /// <summary>
        /// A6 CARD SEF対応状況
        /// </summary>
        private bool m_A6CardSef;

        /// <summary>
        /// POST CARD SEF対応状況
        /// </summary>
        private bool m_PostCardSef;

        /// <summary>
        /// ENVELOPE LEF対応状況
        /// </summary>
        private bool m_EnvelopeLef;

        /// <summary>
        /// A6 CARD LEF対応状況
        /// </summary>
        private bool m_A6CardLef;

        /// <summary>
        /// POST CARD LEF対応状況
        /// </summary>
        private bool m_PostCardLef;

        /// <summary>
        /// スキャン標準対応サイズ情報を初期化します。
        /// </summary>
        public ScanStandardSizeSupportable()
        {
            // Each paper size and feed direction is a separate flag, and all start as false. A
            // size counts as supported only after a setter turns its flag on. SEF and LEF are
            // independent flags, so a size can support one direction, both or neither. Adding a
            // size needs a field, an entry here and a property, kept in this order.
            m_A3Sef = false;
            m_A4Sef = false;
            m_A4Lef = false;
            m_A5Sef = false;
            m_A5Lef = false;
            m_A6Sef = false;
            m_B4Sef = false;
            m_B5Sef = false;
            m_B5Lef = false;
            m_B6Sef = false;
            m_LedgerSef = false;
            m_LegalSef = false;
            m_LetterSef = false;
            m_LetterLef = false;
            m_ExecutiveSef = false;
            m_ExecutiveLef = false;
            m_StatementSef = false;
            m_StatementLef = false;
            m_Prc8KSef = false;
            m_Prc16KSef = false;
            m_Prc16KLef = false;
            m_FoolscapSef = false;
            m_EnvelopeSef = false;
            m_A6CardSef = false;
            m_PostCardSef = false;
            m_EnvelopeLef = false;
            m_A6CardLef = false;
            m_PostCardLef = false;
        }

        /// <summary>
        /// A3 SEF対応状況を取得／設定します。
        /// </summary>
        public bool A3Sef
        {
            get
            {
                // Every property here is a plain pass-through with no validation and no link to
                // any other flag.
                return m_A3Sef;
            }
            set
            {
                m_A3Sef = value;
            }
        }
        /// <summary>
        /// A4 SEF対応状況を取得／設定します。
        /// </summary>
        public bool A4Sef
        {
            get
            {
                return m_A4Sef;
            }
            set
            {
                m_A4Sef = value;
            }
        }
        /// <summary>
        /// A4 LEF対応状況を取得／設定します。
        /// </summary>
        public bool A4Lef
        {
            get
            {
                return m_A4Lef;
            }
            set
            {
                m_A4Lef = value;
            }
        }
        /// <summary>
        /// A5 SEF対応状況を取得／設定します。
        /// </summary>
        public bool A5Sef
        {
            get
            {
                return m_A5Sef;
            }
            set
            {
                m_A5Sef = value;
            }
        }
        /// <summary>
        /// A5 LEF対応状況を取得／設定します。
        /// </summary>
        public bool A5Lef
        {
            get
            {
                return m_A5Lef;
            }
            set
            {
                m_A5Lef = value;
            }
        }
        /// <summary>
        /// A6 SEF対応状況を取得／設定します。
        /// </summary>
        public bool A6Sef
        {
            get
            {
                return m_A6Sef;
            }
            set
            {
                m_A6Sef = value;
            }
        }
        /// <summary>
        /// B4 SEF対応状況を取得／設定します。
        /// </summary>
        public bool B4Sef
        {
            get
            {
                return m_B4Sef;
            }
            set
            {
                m_B4Sef = value;
            }
        }
        /// <summary>
        /// B5 SEF対応状況を取得／設定します。
        /// </summary>
        public bool B5Sef
        {
            get
            {
                return m_B5Sef;
            }
            set
            {
                m_B5Sef = value;
            }
        }
        /// <summary>
        /// B5 LEF対応状況を取得／設定します。
        /// </summary>
        public bool B5Lef
        {
            get
            {
                return m_B5Lef;
            }
            set
            {
                m_B5Lef = value;
            }
        }
        /// <summary>
        /// B6 SEF対応状況を取得／設定します。
        /// </summary>
        public bool B6Sef
        {
            get
            {
                return m_B6Sef;
            }
            set
            {
                m_B6Sef = value;
            }
        }
        /// <summary>
        /// Ledger SEF対応状況を取得／設定します。
        /// </summary>
        public bool LedgerSef
        {
            get
            {
                return m_LedgerSef;
            }
            set
            {
                m_LedgerSef = value;
            }
        }
        /// <summary>
        /// Legal SEF対応状況を取得／設定します。
        /// </summary>
        public bool LegalSef
        {
            get
            {
                return m_LegalSef;
            }
            set
            {
                m_LegalSef = value;
            }
        }
        /// <summary>
        /// Letter SEF対応状況を取得／設定します。
        /// </summary>
        public bool LetterSef
        {
            get
            {
                return m_LetterSef;
            }
            set
            {
                m_LetterSef = value;
            }
        }
        /// <summary>
        /// Letter LEF対応状況を取得／設定します。
        /// </summary>
        public bool LetterLef
        {
            get
            {
                return m_LetterLef;
            }
            set
            {
                m_LetterLef = value;
            }
        }
        /// <summary>
        /// Executive SEF対応状況を取得／設定します。
        /// </summary>
        public bool ExecutiveSef
        {
            get
            {
                return m_ExecutiveSef;
            }
            set
            {
                m_ExecutiveSef = value;
            }
        }
        /// <summary>
        /// Executive LEF対応状況を取得／設定します。
        /// </summary>
        public bool ExecutiveLef
        {
            get
            {
                return m_ExecutiveLef;
            }
            set
            {
                m_ExecutiveLef = value;
            }
        }
        /// <summary>
        /// Statement SEF対応状況を取得／設定します。
        /// </summary>
        public bool StatementSef
        {
            get
            {
                return m_StatementSef;
            }
            set
            {
                m_StatementSef = value;
            }
        }
        /// <summary>
        /// Statement LEF対応状況を取得／設定します。
        /// </summary>
        public bool StatementLef
        {
            get
            {
                return m_StatementLef;
            }
            set
            {
                m_StatementLef = value;
            }
        }
        /// <summary>
        /// Prc 8K SEF対応状況を取得／設定します。
        /// </summary>
        public bool Prc8KSef
        {
            get
            {
                return m_Prc8KSef;
            }
            set
            {
                m_Prc8KSef = value;
            }
        }
        /// <summary>
        /// Prc 16K SEF対応状況を取得／設定します。
        /// </summary>
        public bool Prc16KSef
        {
            get
            {
                return m_Prc16KSef;
            }
            set
            {
                m_Prc16KSef = value;
            }
        }
        /// <summary>
        /// Prc 16K LEF対応状況を取得／設定します。
        /// </summary>
        public bool Prc16KLef
        {
            get
            {
                return m_Prc16KLef;
            }
            set
            {
                m_Prc16KLef = value;
            }
        }
        /// <summary>
        /// Foolscap SEF対応状況を取得／設定します。
        /// </summary>
        public bool FoolscapSef
        {
            get
            {
                return m_FoolscapSef;
            }
            set
            {
                m_FoolscapSef = value;
            }
        }
        /// <summary>
        /// Envelope SEF対応状況を取得／設定します。
        /// </summary>
        public bool EnvelopeSef
        {
            get
            {
                return m_EnvelopeSef;
            }
            set
            {
                m_EnvelopeSef = value;
            }
        }
        /// <summary>
        /// A6 Card SEF対応状況を取得／設定します。
        /// </summary>
        public bool A6CardSef
        {
            get
            {
                return m_A6CardSef;
            }
            set
            {
                m_A6CardSef = value;
            }
        }
        /// <summary>
        /// Post Card SEF対応状況を取得／設定します。
        /// </summary>
        public bool PostCardSef
        {
            get
            {
                return m_PostCardSef;
            }
            set
            {
                m_PostCardSef = value;
            }
        }
        /// <summary>
        /// Envelope LEF対応状況を取得／設定します。
        /// </summary>
        public bool EnvelopeLef
        {
            get
            {
                return m_EnvelopeLef;
            }
            set
            {
                m_EnvelopeLef = value;
            }
        }
        /// <summary>
        /// A6 Card LEF対応状況を取得／設定します。
        /// </summary>
        public bool A6CardLef
        {
            get
            {
                return m_A6CardLef;
            }
            set
            {
                m_A6CardLef = value;
            }
        }
        /// <summary>
        /// Post Card LEF対応状況を取得／設定します。
        /// </summary>
        public bool PostCardLef
        {
            get
            {
                return m_PostCardLef;
            }
            set
            {
                m_PostCardLef = value;
            }
        }
    }
}
