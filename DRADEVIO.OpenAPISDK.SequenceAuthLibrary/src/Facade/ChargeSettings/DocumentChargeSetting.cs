using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// 用紙料金設定クラスです。
    /// </summary>
    public class DocumentChargeSetting
    {
        #region フィールド
        /// <summary>
        /// Stays 0 when the parameterless constructor is used and no ID is parsed or set.
        /// </summary>
        int m_ID;

        DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PaperTypeCollection m_Papers;
        ColorChargeSetting m_Color;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="id">用紙ID</param>
        public DocumentChargeSetting(int id)
        {
            m_ID = id;
            // Both members are created here and only exposed through getters, so callers change
            // the returned instances in place.
            m_Papers = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PaperTypeCollection();
            m_Color = new ColorChargeSetting();
        }

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        public DocumentChargeSetting()
            : this(0)
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        /// メンバの値を元に、SOAP用のメッセージ要素を作成して返します。
        /// </summary>
        /// <returns>DocumentAccountNS名前空間のDocumentAccountクラスオブジェクト</returns>

        public DocumentAccount ToDocumentAccount()
        {
            DocumentAccount rs = new DocumentAccount();

            // Written as plain decimal text, for example ID 3 becomes "3".
            rs.ID = m_ID.ToString();

            rs.MediaInfoList = new MediaInfoList();
            // 用紙
            foreach (PaperType ptCur in m_Papers)
            {
                // Each paper type is converted in enumeration order, so the MediaInfo list follows
                // the order of Papers.
                rs.MediaInfoList.Add(PaperConverter.ToMediaInfo(ptCur));
            }

            if (m_Color != null)
            {
                rs.ColorTypeAccount = m_Color.ToColorTypeAccount();
            }

            return rs;
        }

        public void Parse(DocumentAccount source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            if (source.ID != null)
            {
                // A missing ID keeps the current value. Non-numeric text makes int.Parse throw a
                // FormatException, and an out-of-range number throws an OverflowException.
                m_ID = int.Parse(source.ID);
            }

            // 用紙料金
            if ((source.MediaInfoList != null) &&
                (source.MediaInfoList.MediaInfo != null))
            {
                foreach (MediaInfo mi in source.MediaInfoList.MediaInfo)
                {
                    // Converted entries are added after any papers already held.
                    m_Papers.Add(PaperConverter.ToPaperType(mi));
                }
            }

            if (source.ColorTypeAccount != null)
            {
                // The existing color setting parses the element itself, so the Color instance is
                // kept rather than replaced.
                m_Color.Parse(source.ColorTypeAccount);
            }
        }
        #endregion

        #region プロパティ (編集可能)

        /// <summary>
        /// 用紙料金IDを設定、取得します。
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 用紙属性情報の列挙子を取得します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PaperTypeCollection Papers
        {
            get { return m_Papers; }
        }

        /// <summary>
        /// カラータイプアカウントを取得します。
        /// </summary>
        public ColorChargeSetting Color
        {
            get { return m_Color; }
        }
        #endregion
    }
}
