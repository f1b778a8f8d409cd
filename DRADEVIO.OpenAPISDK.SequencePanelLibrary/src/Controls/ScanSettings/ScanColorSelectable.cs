/*
 * Holds five independent flags that say which scan color choices a user may pick: full color,
 * black, two-value auto, grayscale and single color. All five start false, so a new instance
 * offers no choice until the caller turns some on. Each property reads or writes only its own
 * field.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定の読み取りカラーの設定でユーザが選択可能な項目を表します。
    /// </summary>
    public class ScanColorSelectable
    {
        /// <summary>フルカラー表示を行うかを表す値です。</summary>
        private bool m_FullColor;

        /// <summary>白黒表示を行うかを表す値です。</summary>
        private bool m_Black;

        /// <summary>2値オート表示を行うかを表す値です。</summary>
        private bool m_BiColor;

        /// <summary>グレースケール表示を行うかを表す値です。</summary>
        private bool m_GrayScale;

        /// <summary>単色カラー表示を行うかを表す値です。</summary>
        private bool m_MonoColor;

        /// <summary>
        /// 読み取りカラーの初期値を初期化します。
        /// </summary>
        public ScanColorSelectable()
        {
            // フルカラー表示フラグを初期化します。
            m_FullColor = false;

            // 白黒表示フラグを初期化します。
            m_Black = false;

            // 2値オート表示フラグを初期化します。
            m_BiColor = false;

            // グレースケール表示フラグを初期化します。
            m_GrayScale = false;

            // 単色カラー表示フラグを初期化します。
            m_MonoColor = false;
        }

        /// <summary>
        /// フルカラー表示を行うかを表す値を取得、設定します。
        /// </summary>
        public bool FullColor
        {
            // No rule ties the flags together. Any mix can be set, including all false or all
            // true, and nothing here picks a default among the enabled ones.
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }

        /// <summary>
        /// 白黒表示を行うかを表す値を取得、設定します。
        /// </summary>
        public bool Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// 2値オート表示を行うかを表す値を取得、設定します。
        /// </summary>
        public bool BiColor
        {
            get { return m_BiColor; }
            set { m_BiColor = value; }
        }

        /// <summary>
        /// グレースケール表示を行うかを表す値を取得、設定します。
        /// </summary>
        public bool GrayScale
        {
            get { return m_GrayScale; }
            set { m_GrayScale = value; }
        }

        /// <summary>
        /// 単色カラー表示を行うかを表す値を取得、設定します。
        /// </summary>
        public bool MonoColor
        {
            // Each getter returns its own field only, so changing one flag never changes another.
            get { return m_MonoColor; }
            set { m_MonoColor = value; }
        }
    }
}
