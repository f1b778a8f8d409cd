/*
 * Carries the values entered on one panel screen: the screen ID and a collection of input control
 * values. The constructors chain so that the parameterless form has an empty ID and a new empty
 * collection.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// 操作パネル画面の値を扱います。
    /// </summary>
    public class PanelScreenValue
    {
        /// <summary>操作パネル画面のIDです。</summary>
        private string m_ScreenID;

        /// <summary>入力領域コントロールの値情報です。</summary>
        private InputControlValueCollection m_InputControlValues;

        /// <summary>
        /// 操作パネル画面の値クラスのインスタンスを初期化します。
        /// </summary>
        public PanelScreenValue()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// 操作パネル画面の値クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="screenID">操作パネル画面のIDです。</param>
        public PanelScreenValue(string screenID)
            : this(screenID, new InputControlValueCollection())
        {
        }

        /// <summary>
        /// 操作パネル画面の値クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="screenID">操作パネル画面のIDです。</param>
        /// <param name="values">入力領域コントロールの値情報です。</param>
        public PanelScreenValue(string screenID, InputControlValueCollection values)
        {     
            // The collection is kept by reference, not copied, so later changes made through the
            // caller's reference show here. A null collection is accepted, and InputControlValues
            // then returns null.
            m_ScreenID = screenID;
            m_InputControlValues = values;
        }

        /// <summary>
        /// 操作パネル画面のIDを取得、設定します。
        /// </summary>
        public string ScreenID
        {
            get { return m_ScreenID; }
            set { m_ScreenID = value; }
        }

        /// <summary>
        /// 入力領域コントロールの値情報を取得します。
        /// </summary>
        public InputControlValueCollection InputControlValues
        {
            // Read-only, so only the constructor chooses which collection the screen value holds.
            get { return m_InputControlValues; }
        }
    }
}
