/*
 * Abstract base for screen buttons, holding a control ID checked at construction and the ID of the
 * screen to go to, which starts as an empty string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// 画面に配置するボタンの基底クラスです。
    /// </summary>
    public abstract class PanelButton
    {
        private string m_ID;
        /// <summary>
        /// コントロールIDを取得または設定します。
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_NextScreenID;
        /// <summary>
        /// 遷移先の画面IDを取得または設定します。
        /// </summary>
        public string NextScreenID
        {
            get { return m_NextScreenID; }
            set { m_NextScreenID = value; }
        }

        /// <summary>
        /// PanelButtonクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        public PanelButton(string id)
        {
            // Null throws ArgumentNullException, and a trimmed length outside 1 to 16 throws
            // ArgumentOutOfRangeException, for example "" or a 17-character ID.
            if (id == null) throw new ArgumentNullException("id");
            int len = id.Trim().Length;
            if (len < 1 || len > 16) throw new ArgumentOutOfRangeException("id");
            m_ID = id;
            m_NextScreenID = string.Empty;
        }
    }
}
