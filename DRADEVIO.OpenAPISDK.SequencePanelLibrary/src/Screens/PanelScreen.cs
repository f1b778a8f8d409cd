/*
 * Abstract base for panel screens. It holds a screen ID checked on every assignment, the screen's
 * type and data type set by subclasses, a message and a language. Subclasses implement
 * GetNextScreenID, which turns a control ID into the ID of the screen to show next.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// パネルに表示する画面の基底クラスです。
    /// </summary>
    public abstract class PanelScreen
    {
        private string m_ID;
        /// <summary>
        /// 画面IDを取得または設定します。
        /// </summary>
        /// <exception cref="System.ArgumentNullException">値がnullです。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">値の長さが1文字以上16文字以下ではありません。</exception>
        public string ID
        {
            get { return m_ID; }
            // Example: "Auth" is accepted, "" or "   " throw ArgumentOutOfRangeException, and null
            // throws ArgumentNullException. The value is stored untrimmed.
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                int len = value.Trim().Length;
                if (len < 1 || len > 16) throw new ArgumentOutOfRangeException("value");
                m_ID = value;
            }
        }

        /// <summary>
        /// Written by subclass constructors; Type and DataType have no setters, so outside code
        /// cannot change them.
        /// </summary>
        protected PanelScreenType m_Type;
        /// <summary>
        /// 画面のタイプを取得します。
        /// </summary>
        public PanelScreenType Type
        {
            get { return m_Type; }
        }

        protected PanelScreenDataType m_DataType;
        /// <summary>
        /// 画面のデータタイプを取得します。
        /// </summary>
        public PanelScreenDataType DataType
        {
            get { return m_DataType; }
        }

        private string m_Message;
        /// <summary>
        /// 画面に表示するメッセージを取得または設定します。
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// A single field sits behind both LangCode and Language. Each property casts between the
        /// two enums by underlying numeric value, so both report the same setting, each in its own
        /// type.
        /// </summary>
        private PanelLanguage m_Language;
        /// <summary>
        /// 画面の言語を取得または設定します。
        /// </summary>
        public LangCode LangCode
        {
            get { return (LangCode)m_Language; }
            set { m_Language = (PanelLanguage)value; }
        }

        /// <summary>
        /// 画面の言語を取得または設定します。
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }

        /// <summary>
        /// PanelScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">画面ID。</param>
        /// <param name="message">画面に表示するメッセージ。</param>
        public PanelScreen(string id, string message)
        {
            // Goes through the ID setter, so an invalid id throws here, before any subclass
            // constructor body runs.
            ID = id;
            m_Message = message;
            // English unless changed through Language or LangCode.
            m_Language = PanelLanguage.English;
        }

        /// <summary>
        /// 遷移先の画面IDを返します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        /// <returns>遷移先の画面ID。</returns>
        public abstract string GetNextScreenID(string controlID);
    }
}
