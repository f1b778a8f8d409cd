/*
 * Holds the charge setting for one scan document type: an integer document type ID plus a color
 * charge setting. It converts to and from the ScanDocumentAccount object used by the
 * authentication SDK. ToScanDocumentAccount writes the ID as text and hands the color part to
 * ScanColorChargeSetting.ToScanColorTypeAccount. Parse reads both back the same way, so the two
 * calls round-trip. The color setting object is created once in the constructor and only updated
 * in place, so ColorType is never null.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// 文書別に設定する料金データを表します。
    /// </summary>
    public class ScanDocumentChargeSetting
    {
        private int m_ID;
        private ScanColorChargeSetting m_ColorType;
    
        /// <summary>
        /// インスタンスを作成します。
        /// </summary>
        public ScanDocumentChargeSetting()
        {
            // Created here because ColorType has no setter and Parse fills this object in place
            // rather than replacing it.
            m_ColorType = new ScanColorChargeSetting();
        }

        /// <summary>
        /// 認証SDKで使用するクラスに変換します。
        /// </summary>
        /// <returns>認証SDKで課金情報に設定するためのクラス</returns>
        public ScanDocumentAccount ToScanDocumentAccount()
        {
            ScanDocumentAccount cfgScanDocumentAccount = new ScanDocumentAccount();

            // Written with int.ToString, so an ID of 2000 becomes "2000", which Parse turns back
            // into 2000 with int.Parse.
            cfgScanDocumentAccount.ID = this.m_ID.ToString();
            cfgScanDocumentAccount.ScanColorTypeAccount = m_ColorType.ToScanColorTypeAccount();
            
            return cfgScanDocumentAccount;
        }

        /// <summary>
        /// 認証SDKで使用するクラスに設定します。
        /// </summary>
        /// <param name="source">認証SDKで使用するクラス</param>
        public void Parse(ScanDocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            
            // A null ID or color part leaves the current value unchanged, so a partial account
            // updates only what it carries; an ID that is not an integer makes int.Parse throw a
            // FormatException.
            if (source.ID != null)
            {
                this.m_ID = int.Parse(source.ID);
            }

            if (source.ScanColorTypeAccount != null)
            {
                this.m_ColorType.Parse(source.ScanColorTypeAccount);
            }
        }

        /// <summary>
        /// 書類種類IDを表します。
        /// <value>
        /// 書類種類IDを表す数値
        /// (ユーザー文書： 2000以上の数値, 書き込みを可/不可の場合： -2, 
        /// その他：-1)
        /// </value>
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// カラー種類情報を表します。
        /// </summary>
        public ScanColorChargeSetting ColorType
        {
            get
            {
                return m_ColorType;
            }
        }
    }
}
