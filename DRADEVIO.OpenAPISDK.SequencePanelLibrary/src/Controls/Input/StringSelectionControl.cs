/*
 * Text input control paired with a list of selectable items, marked StringSelection in the base
 * type field. The constructor sets the defaults: an MFPLocation keyboard, empty text, a Large OK
 * button size, a new List button whose ID and name are "List", length bounds of 0 to 64 and an
 * empty SelectionCollection. The parameterless form uses a message asking the user to type a value
 * or pick an item. After construction, every property is a plain field access.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 文字間取り選択肢付き文字入力クラスです。
    /// </summary>
    public class StringSelectionControl : InputControl
    {
        /// <summary>入力可能な最小文字数のデフォルト値です。</summary>
        private const int DEFAULT_MIN_LENGTH = 0;
        
        /// <summary>入力可能な最大文字数のデフォルト値です。</summary>
        private const int DEFAULT_MAX_LENGTH = 64;

        /// <summary>入力フィールドに入力されている文字列です。</summary>
        private string m_Text;

        /// <summary>OKボタンのサイズです。</summary>
        private ButtonSize m_ButtonSize;

        /// <summary>Listボタンです。</summary>
        private ListButton m_ListButton;

        /// <summary>キーボード種別です。</summary>
        private KeyBoardType m_KeyBoardType;

        /// <summary>入力可能な最大文字数です。</summary>
        private int m_MaxLength;

        /// <summary>入力可能な最小文字数です。</summary>
        private int m_MinLength;

        /// <summary>選択項目のコレクションです。</summary>
        private SelectionCollection m_Selections;

        /// <summary>
        /// 文字間取り選択肢付き文字入力クラスのインスタンスを初期化します。
        /// </summary>
        public StringSelectionControl()
            : this("StringSelection", "StringSelection", "Input value or select item.")
        {
        }

        /// <summary>
        /// 文字間取り選択肢付き文字入力クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Value要素のid属性の値です。</param>
        /// <param name="name">Value要素のname属性の値です。</param>
        /// <param name="message">Value要素のmessage属性の値です。</param>
        public StringSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            // Trim runs on id at the start of this body, after the base constructor has already
            // run, so a null id throws NullReferenceException here.
            int idLength = id.Trim().Length;

            // Value要素のtype属性の値を設定します。
            m_Type = InputControlType.StringSelection;

            // キーボード種別
            m_KeyBoardType = KeyBoardType.MFPLocation;

            // 入力フィールドに入力されている文字列を初期化します。
            m_Text = string.Empty;

            // OKボタンのサイズを初期化します。
            m_ButtonSize = ButtonSize.Large;

            // Listボタンを初期化します。
            m_ListButton = new ListButton("List", "List");

            // 入力可能な最小文字数を設定します。
            m_MinLength = DEFAULT_MIN_LENGTH;

            // 入力可能な最大文字数を設定します。
            m_MaxLength = DEFAULT_MAX_LENGTH;

            // 選択項目のコレクションを初期化します。
            m_Selections = new SelectionCollection();
        }

        /// <summary>
        /// 入力フィールドに入力されている文字列を取得、設定します。
        /// </summary>
        public string Text
        {
            // Starts empty. The setter stores any string, including null or one longer than
            // MaxLength, without checking it.
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// OKボタンのサイズを取得、設定します。
        /// </summary>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// Listボタンを取得、設定します。
        /// </summary>
        public ListButton ListButton
        {
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }

        /// <summary>
        /// キーボード種別を取得、設定します。
        /// </summary>
        public KeyBoardType KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }

        /// <summary>
        /// 入力可能な最大文字数を取得、設定します。
        /// </summary>
        public int MaxLength
        {
            // Defaults to 64 here, against 255 in the search string and numeric controls. Neither
            // bound is checked against the other when it is set.
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }

        /// <summary>
        /// 入力可能な最小文字数を取得、設定します。
        /// </summary>
        public int MinLength
        {
            get { return m_MinLength; }
            set { m_MinLength = value; }
        }

        /// <summary>
        /// 選択項目のコレクションを取得、設定します。
        /// </summary>
        public SelectionCollection Selections
        {
            // Replacing the collection detaches the old one from this control. Items added
            // afterwards through the old reference are no longer seen here.
            get { return m_Selections; }
            set { m_Selections = value; }
        }
    }
}
