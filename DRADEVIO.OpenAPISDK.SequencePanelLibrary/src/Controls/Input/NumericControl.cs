/*
 * Numeric key input control that adds an integer value, an asterisk display kind, an input kind
 * and minimum and maximum length bounds to the base input control. The constructor marks the base
 * type field as Numeric and fills in the defaults. After that, every property is a plain field
 * read or write, and no check links one property to another.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 数字キー入力クラスです。
    /// </summary>
    public class NumericControl : InputControl
    {
        /// <summary>入力可能な最小文字数のデフォルト値です。</summary>
        private const int DEFAULT_MIN_LENGTH = 0;

        /// <summary>入力可能な最大文字数のデフォルト値です。</summary>
        private const int DEFAULT_MAX_LENGTH = 255;

        /// <summary>入力フィールドに入力されている値です。</summary>
        private int m_Value;

        /// <summary>*表示種別です。</summary>
        private AsteriskDisplayType m_AsteriskDisplayType;

        /// <summary>入力項目種別です。</summary>
        private InputType m_InputType;

        /// <summary>入力可能な最大文字数です。</summary>
        private int m_MaxLength;

        /// <summary>入力可能な最小文字数です。</summary>
        private int m_MinLength;

        /// <summary>
        /// 数字キー入力クラスのインスタンスを初期化します。
        /// </summary>
        public NumericControl()
            : this("Numeric", "Numeric", "Input value.")
        {
        }

        /// <summary>
        /// 数字キー入力クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Value要素のid属性の値です。</param>
        /// <param name="name">Value要素のname属性の値です。</param>
        /// <param name="message">Value要素のmessage属性の値です。</param>
        public NumericControl(string id, string name, string message)
            : base(id, name, message)
        {
            // Value要素のtype属性の値を設定します。
            m_Type = InputControlType.Numeric;

            // 入力可能な最小文字数を設定します。
            m_MinLength = DEFAULT_MIN_LENGTH;

            // 入力可能な最大文字数を設定します。
            m_MaxLength = DEFAULT_MAX_LENGTH;

            // *表示種別を初期化します。
            m_AsteriskDisplayType = AsteriskDisplayType.InputValue;

            // 入力項目種別を初期化します。
            m_InputType = InputType.ScreenChange;
        }

        /// <summary>
        /// 入力フィールドに入力されている値を取得、設定します。
        /// </summary>
        public int Value
        {
            // Neither constructor sets Value, so it starts at 0, and the length bounds are not
            // applied when it is assigned.
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// *表示種別を取得、設定します。
        /// </summary>
        public AsteriskDisplayType AsteriskDisplayType
        {
            // Starts as InputValue, and InputType starts as ScreenChange. Both are plain enum
            // fields with no side effects.
            get { return m_AsteriskDisplayType; }
            set { m_AsteriskDisplayType = value; }
        }              

        /// <summary>
        /// 入力項目種別を取得、設定します。
        /// </summary>
        public InputType InputType
        {
            get { return m_InputType; }
            set { m_InputType = value; }
        }

        /// <summary>
        /// 入力可能な最大文字数を取得、設定します。
        /// </summary>
        public int MaxLength
        {
            // Defaults to 255, and MinLength defaults to 0. The setters do not check that the
            // minimum stays at or below the maximum, or that either value is non-negative.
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
    }
}
