/*
 * Abstract base for the input controls, such as TextControl, DateAndTimeControl and
 * DynamicSelectionControl. It holds the ID, display name, message, and the enums and flags that
 * describe how the control is shown, used and validated. Subclasses call the three-argument
 * constructor, which validates the ID. They then set the protected m_Type, so that the read-only
 * Type property reports their kind.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// InputControlsに設定するコントロールの基底クラスです。
    /// </summary>
    public abstract class InputControl
    {
        /// <summary>
        /// Only the constructor checks this ID; the setter stores any value it is given.
        /// </summary>
        private string m_ID;
        /// <summary>
        /// コントロールIDを取得または設定します。
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Protected and not set in this class, so a subclass that does not assign it leaves Type
        /// at the enum's default value.
        /// </summary>
        protected InputControlType m_Type;
        /// <summary>
        /// コントロールのタイプを取得します。
        /// </summary>
        public InputControlType Type
        {
            get { return m_Type; }
        }

        private string m_Name;
        /// <summary>
        /// コントロールに表示する文字列を取得または設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private string m_Message;
        /// <summary>
        /// コントロールのメッセージを取得または設定します。
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        private MeaningType m_MeaningType;
        /// <summary>
        /// コントロールの意味を表す列挙型の値を取得または設定します。
        /// </summary>
        public MeaningType MeaningType
        {
            get { return m_MeaningType; }
            set { m_MeaningType = value; }
        }

        private UsageType m_UsageType;
        /// <summary>
        /// コントロールの使用形態を表す列挙型の値を取得または設定します。
        /// </summary>
        public UsageType UsageType
        {
            get { return m_UsageType; }
            set { m_UsageType = value; }
        }

        private EditType m_EditType;
        /// <summary>
        /// コントロールの入力値を表示するかの情報を取得または設定します。
        /// </summary>
        public EditType EditType
        {
            get { return m_EditType; }
            set { m_EditType = value; }
        }

        /// <summary>
        /// Starts at 0, since the constructor does not set it.
        /// </summary>
        private int m_IconNo;
        /// <summary>
        /// ボタンのアイコンを取得または設定します。
        /// </summary>
        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }

        private bool m_CausesValidation;
        /// <summary>
        /// 値を更新（入力）したときの検証の有無を取得または設定します。
        /// </summary>
        /// <remarks>
        /// true :  値を更新（入力）したときに、OnValidateの検証を行います。
        /// false : OnValidateの検証を行いません。
        /// </remarks>
        public bool CausesValidation
        {
            get { return m_CausesValidation; }
            set { m_CausesValidation = value; }
        }

        private bool m_UpdateScreenAfterInput;
        /// <summary>
        /// 値を更新（入力）したあとにスクリーンの内容を取得する設定になっているかどうかを取得または設定します。
        /// </summary>
        /// <remarks>
        /// true :  値を更新（入力）したあとにスクリーンの内容を取得する設定になっています。
        /// false : 値を更新（入力）したあとにスクリーンの内容を取得する設定になっていません。
        /// </remarks>
        public bool UpdateScreenAfterInput
        {
            get { return this.m_UpdateScreenAfterInput; }
            set { this.m_UpdateScreenAfterInput = value; }
        }

        /// <summary>
        /// InputControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        /// <param name="message">コントロールに表示するメッセージ。</param>
        public InputControl(string id, string name, string message)
        {
            // ID rule: null throws ArgumentNullException. Otherwise the trimmed length must be 1
            // to 16, so "" or "   " fail, a 17-character ID fails, and "  ab  " passes.
            if (id == null) throw new ArgumentNullException("id");
            int len = id.Trim().Length;
            if (len < 1 || len > 16) throw new ArgumentOutOfRangeException("id");
            // The untrimmed id is stored, so in the "  ab  " example ID keeps its spaces and will
            // not equal "ab" in the collections' ID lookups.
            m_ID = id;
            // name and message are stored without checks and may be null.
            m_Name = name;
            m_Message = message;
            // The defaults are MeaningType.Other, UsageType.All and EditType.Show, with both
            // CausesValidation and UpdateScreenAfterInput off; callers change them through the
            // properties.
            m_MeaningType = MeaningType.Other;
            m_UsageType = UsageType.All;
            m_EditType = EditType.Show;
            m_CausesValidation = false;
            m_UpdateScreenAfterInput = false;
        }
    }
}
