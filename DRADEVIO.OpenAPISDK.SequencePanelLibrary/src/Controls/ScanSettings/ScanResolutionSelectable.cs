/*
 * Holds five flags that say which scan resolutions a user may choose, from 200 by 100 dpi up to
 * 600 by 600 dpi. Unlike the color choices, every flag starts true, so a new instance offers all
 * five resolutions and callers switch off the ones to hide.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定の読み取り解像度の設定でユーザが選択可能な項目を表します。
    /// </summary>
    public class ScanResolutionSelectable
    {
   
        /// <summary>200dpi(horizontal)×100dpi(vertical)を選択できるかを表す値です。</summary>
        private bool m_Dpi200x100;

        /// <summary>200dpi(horizontal)×200dpi(vertical)を選択できるかを表す値です。</summary>
        private bool m_Dpi200x200;

        /// <summary>300dpi(horizontal)×300dpi(vertical)を選択できるかを表す値です。</summary>
        private bool m_Dpi300x300;

        /// <summary>400dpi(horizontal)×400dpi(vertical)を選択できるかを表す値です。</summary>
        private bool m_Dpi400x400;

        /// <summary>600dpi(horizontal)×600dpi(vertical)を選択できるかを表す値です。</summary>
        private bool m_Dpi600x600;

        /// <summary>
        /// 原稿設定の初期値を初期化します。
        /// </summary>
        public ScanResolutionSelectable()
        {
           // 200dpi(horizontal)×100dpi(vertical)フラグを初期化します。
            m_Dpi200x100 = true;

            // 200dpi(horizontal)×200dpi(vertical)フラグを初期化します。
            m_Dpi200x200 = true;

            // 300dpi(horizontal)×300dpi(vertical)フラグを初期化します。
            m_Dpi300x300 = true;

            // 400dpi(horizontal)×400dpi(vertical)フラグを初期化します。
            m_Dpi400x400 = true;

            // 600dpi(horizontal)×600dpi(vertical)フラグを初期化します。
            m_Dpi600x600 = true;
        }

        /// <summary>
        /// 200dpi(horizontal)×100dpi(vertical)を選択できるかを表す値を取得、設定します。
        /// </summary>
        public bool Dpi200x100
        {
            // This is the only choice whose horizontal and vertical values differ; the other four
            // are square.
            get { return m_Dpi200x100; }
            set { m_Dpi200x100 = value; }
        }

        /// <summary>
        /// 200dpi(horizontal)×200dpi(vertical)を選択できるかを表す値を取得、設定します。
        /// </summary>
        public bool Dpi200x200
        {
            get { return m_Dpi200x200; }
            set { m_Dpi200x200 = value; }
        }

        /// <summary>
        /// 300dpi(horizontal)×300dpi(vertical)を選択できるかを表す値を取得、設定します。
        /// </summary>
        public bool Dpi300x300
        {
            // 300 by 300 is also the value SelectedScanResolutionSetting starts with, so with the
            // defaults here the preselected resolution is among the choices offered.
            get { return m_Dpi300x300; }
            set { m_Dpi300x300 = value; }
        }

        /// <summary>
        /// 400dpi(horizontal)×400dpi(vertical)を選択できるかを表す値を取得、設定します。
        /// </summary>
        public bool Dpi400x400
        {
            get { return m_Dpi400x400; }
            set { m_Dpi400x400 = value; }
        }

        /// <summary>
        /// 600dpi(horizontal)×600dpi(vertical)を選択できるかを表す値を取得、設定します。
        /// </summary>
        public bool Dpi600x600
        {
            // The flags are independent, and turning all of them off is allowed. Nothing here
            // checks that the selected resolution stays among the enabled ones.
            get { return m_Dpi600x600; }
            set { m_Dpi600x600 = value; }
        }
    }
}
