/*
 * Holds five job-start data classes: PasswordCopyKey, JimonStyle, JimonNumberForm and DateKind
 * each carry one string, and Paperfold combines a PaperfoldMode object with a PaperfoldValue
 * object. Every class follows one pattern: the constructor ends by calling the partial OnConstruct
 * hook, Clone builds a fresh instance and copies each field, and a typed Equals compares the
 * fields in declaration order and stops at the first difference. A null field matches only another
 * null, and a null argument never matches.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// パスワードコピーキーを示すデータ本体。
    /// </summary>
    public partial class PasswordCopyKey
    {
        /// <summary>
        /// Starts as null because the constructor does not assign it, so a new instance equals
        /// another new instance but not one with any Password set.
        /// </summary>
        private string m_Password;
        /// <summary>コンストラクタ</summary>
        public PasswordCopyKey()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public PasswordCopyKey Clone()
        {
            // The copy is built through the public constructor, so OnConstruct also runs for it
            // before the field is copied in.
            PasswordCopyKey passwordCopyKey = new PasswordCopyKey();
            // Both instances then reference the same string; strings cannot be changed in place,
            // so later assignments on either side stay independent.
            passwordCopyKey.Password = m_Password;
            return passwordCopyKey;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PasswordCopyKey obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; when both are null neither branch returns
                // and the field counts as equal.
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null)) return false;
                else if (m_Password != null && obj.Password != null)
                {
                    // string.Equals(string) is an ordinal, case-sensitive comparison, so "Abc"
                    // against "abc" makes the instances unequal.
                    if (!obj.Password.Equals(m_Password)) return false;
                }
                return true;
            }
            // A null argument is rejected even when this instance's Password is null too.
            return false;
        }
        /// <summary>パスワードコピーキーを取得または設定します。</summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
    }
    /// <summary>
    /// 紙折りのデータ本体。
    /// </summary>
    public partial class Paperfold
    {
        /// <summary>
        /// Either part may be null, meaning the part is absent; Clone leaves it null in the copy
        /// and Equals matches it only with another null.
        /// </summary>
        private PaperfoldMode m_PaperfoldMode;
        private PaperfoldValue m_PaperfoldValue;
        /// <summary>コンストラクタ</summary>
        public Paperfold()
        {
            // Both parts are set to null before OnConstruct runs, so an implementation of the hook
            // may replace them with initial objects.
            m_PaperfoldMode = null;
            m_PaperfoldValue = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public Paperfold Clone()
        {
            Paperfold paperfold = new Paperfold();
            // Each present part is copied through its own Clone, giving the copy separate
            // PaperfoldMode and PaperfoldValue objects rather than shared references.
            if (m_PaperfoldMode != null) paperfold.PaperfoldMode = m_PaperfoldMode.Clone();
            if (m_PaperfoldValue != null) paperfold.PaperfoldValue = m_PaperfoldValue.Clone();
            return paperfold;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(Paperfold obj)
        {
            if (obj != null)
            {
                // PaperfoldMode is checked first and any mismatch returns at once, so
                // PaperfoldValue is compared only when the modes agree.
                if ((m_PaperfoldMode == null && obj.PaperfoldMode != null) || (m_PaperfoldMode != null && obj.PaperfoldMode == null)) return false;
                else if (m_PaperfoldMode != null && obj.PaperfoldMode != null)
                {
                    // The check is delegated to the argument's PaperfoldMode.Equals, called with
                    // this instance's part as its parameter.
                    if (!obj.PaperfoldMode.Equals(m_PaperfoldMode)) return false;
                }
                if ((m_PaperfoldValue == null && obj.PaperfoldValue != null) || (m_PaperfoldValue != null && obj.PaperfoldValue == null)) return false;
                else if (m_PaperfoldValue != null && obj.PaperfoldValue != null)
                {
                    if (!obj.PaperfoldValue.Equals(m_PaperfoldValue)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>紙折りのタイプを取得または設定します。</summary>
        public PaperfoldMode PaperfoldMode
        {
            // The getter returns the stored object itself, so changes made through it alter this
            // Paperfold; Clone is the way to get an independent copy.
            get { return m_PaperfoldMode; }
            set { m_PaperfoldMode = value; }
        }
        /// <summary>紙折りの値を取得または設定します。</summary>
        public PaperfoldValue PaperfoldValue
        {
            get { return m_PaperfoldValue; }
            set { m_PaperfoldValue = value; }
        }
    }
    /// <summary>
    /// 地紋タイプを示すデータ本体。
    /// </summary>
    public partial class JimonStyle
    {
        private string m_Value;
        /// <summary>コンストラクタ</summary>
        public JimonStyle()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public JimonStyle Clone()
        {
            JimonStyle jimonStyle = new JimonStyle();
            jimonStyle.Value = m_Value;
            return jimonStyle;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonStyle obj)
        {
            if (obj != null)
            {
                // Example: Value "A" against null returns false here, while null against null
                // passes on to the final return true.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>地紋タイプを取得または設定します。</summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
    /// <summary>
    /// 書式を示すデータ本体。
    /// </summary>
    public partial class JimonNumberForm
    {
        private string m_Value;
        /// <summary>コンストラクタ</summary>
        public JimonNumberForm()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public JimonNumberForm Clone()
        {
            JimonNumberForm jimonNumberForm = new JimonNumberForm();
            jimonNumberForm.Value = m_Value;
            return jimonNumberForm;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonNumberForm obj)
        {
            if (obj != null)
            {
                // Values are compared as plain strings, so two forms that differ only in
                // whitespace or letter case are not equal.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>書式を取得または設定します。</summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
    /// <summary>
    /// 管理番号（日付）の種類を示すデータ本体。
    /// </summary>
    public partial class DateKind
    {
        private string m_Value;
        /// <summary>コンストラクタ</summary>
        public DateKind()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public DateKind Clone()
        {
            // A DateKind with a null Value clones to another null-valued DateKind, which Equals
            // then reports as equal to the original.
            DateKind dateKind = new DateKind();
            dateKind.Value = m_Value;
            return dateKind;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(DateKind obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>管理番号（日付）の種類を取得または設定します。</summary>
        public string Value
        {
            // No validation happens on get or set; any string, including null, is stored as given.
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
