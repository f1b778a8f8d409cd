/*
 * Search string input control: a text field with a Search button size, an attached List button, a
 * keyboard kind, length bounds and a collection of selectable items. The constructor marks the
 * base type field as SearchString and creates a new List button and an empty SelectionCollection
 * for each instance. Two controls therefore share these objects only if a setter assigns the same
 * object to both. After construction, every property is a plain field access.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 検索文字列入力クラスです。
    /// </summary>
    public class SearchStringControl : InputControl
    {
        /// <summary>入力可能な最小文字数のデフォルト値です。</summary>
        private const int DEFAULT_MIN_LENGTH = 0;

        /// <summary>入力可能な最大文字数のデフォルト値です。</summary>
        private const int DEFAULT_MAX_LENGTH = 255;

        /// <summary>検索文字列入力フィールドに入力されている文字列です。</summary>
        private string m_Text;

        /// <summary>Searchボタンのサイズです。</summary>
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
        /// 検索文字列入力クラスのインスタンスを初期化します。
        /// </summary>
        public SearchStringControl()
            : this("SearchString", "SearchString", "Input value.")
        {
        }

        /// <summary>
        /// 検索文字列入力クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Value要素のid属性の値です。</param>
        /// <param name="name">Value要素のname属性の値です。</param>
        /// <param name="message">Value要素のmessage属性の値です。</param>
        public SearchStringControl(string id, string name, string message)
            : base(id, name, message)
        {
            // Value要素のtype属性の値を設定します。
            m_Type = InputControlType.SearchString;
            // 検索文字列入力フィールドに入力されている文字列を初期化します。
            m_Text = string.Empty;
            // Searchボタンのサイズを初期化します。
            m_ButtonSize = ButtonSize.Large;
            // Listボタンを初期化します。
            m_ListButton = new ListButton("List", "List");
            // 入力可能な最小文字数を設定します。
            m_MinLength = DEFAULT_MIN_LENGTH;
            // 入力可能な最大文字数を設定します。
            m_MaxLength = DEFAULT_MAX_LENGTH;
            // 選択項目のコレクションを初期化します。
            m_Selections = new SelectionCollection();
            // キーボード種別を初期化します。
            m_KeyBoardType = KeyBoardType.MFPLocation;
        }

        /// <summary>
        /// 検索文字列入力フィールドに入力されている文字列を取得または設定します。
        /// </summary>
        public string Text
        {
            // Starts as an empty string rather than null. The setter still accepts null and does
            // not enforce MinLength or MaxLength.
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// Searchボタンのサイズを取得、設定します。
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
            // Assigning a value replaces the List button created in the constructor, whose ID and
            // name are both "List". Assigning null leaves the control with no List button.
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }
        
        /// <summary>
        /// キーボード種別を取得、設定します。
        /// </summary>
        public KeyBoardType KeyBoardType
        {
            // Starts as MFPLocation, while the Search button size starts as Large. Both are plain
            // enum fields.
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }

        /// <summary>
        /// 入力可能な最大文字数を取得、設定します。
        /// </summary>
        public int MaxLength
        {
            // Defaults to 255, with a minimum of 0. The two setters are independent, so a caller
            // can set MinLength above MaxLength.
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
            // The setter swaps in a different collection object. Code that kept the old reference
            // keeps seeing the old items, not the new ones.
            get { return m_Selections; }
            set { m_Selections = value; }
        }

        /// <summary>
        /// 文字列入力の使用設定（装置へ送る値）
        /// </summary>
        public int StringInputUseSetting { get; set; }
    }
}
