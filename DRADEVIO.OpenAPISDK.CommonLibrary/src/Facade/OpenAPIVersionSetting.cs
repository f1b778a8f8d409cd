/*
 * Holds the OpenAPI version as a major and a minor integer, readable and writable without checks.
 * Negative values and any other integers are stored unchanged.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPIのバージョン設定値クラスです。
    /// </summary>
    public class OpenAPIVersionSetting
    {
        /// <summary>
        /// メジャーバージョン
        /// </summary>
        private int m_Major;

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        private int m_Minor;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public OpenAPIVersionSetting()
        {
            // The default version is major 101, minor 0; any other version has to be set after
            // construction.
            m_Major = 101;
            m_Minor = 0;
        }

        /// <summary>
        /// メジャーバージョンを取得または設定します
        /// </summary>
        public int Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        /// マイナーバージョンを取得または設定します
        /// </summary>
        public int Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }
    }
}
