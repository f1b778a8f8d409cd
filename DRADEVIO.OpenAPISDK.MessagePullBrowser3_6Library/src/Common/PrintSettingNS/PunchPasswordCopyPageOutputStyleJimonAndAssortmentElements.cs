/*
 * Defines print-setting data classes: Punch, PasswordCopy and JimonBackground pair a string value
 * with an optional selection-item object, two selection-item classes each wrap a mode-list object,
 * and OutputStyleModeList and AssortmentModeList wrap a string array. All of them copy through
 * Clone and compare through a typed Equals, treating a null field as equal only to another null.
 * The two list classes replace their array with a newly allocated one on every Add and RemoveAt,
 * report the element count as a string through ArraySize, and map the array through XmlElement, so
 * XmlSerializer writes one element per entry with no wrapping element.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// プリントの綴じ設定を示すデータ本体。
    /// </summary>
    public partial class Punch
    {
        /// <summary>
        /// Value and Protect are free-form strings with no checks; together with PunchSelectionItem
        /// they are compared by Equals in this declaration order.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private PunchSelectionItem m_PunchSelectionItem;
        /// <summary>コンストラクタ</summary>
        public Punch()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            m_PunchSelectionItem = null;
            // OnConstruct runs after m_PunchSelectionItem is set to null, so an implementation of
            // the hook can give it an initial object.
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public Punch Clone()
        {
            Punch punch = new Punch();
            // Strings are copied by reference, which keeps the copy independent because strings
            // cannot be modified in place.
            punch.Value = m_Value;
            punch.Protect = m_Protect;
            // The nested item is copied through its own Clone only when present; an absent item
            // stays null in the copy.
            if (m_PunchSelectionItem != null) punch.PunchSelectionItem = m_PunchSelectionItem.Clone();
            return punch;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(Punch obj)
        {
            if (obj != null)
            {
                // Each field goes through the same three-way check: one side null returns false,
                // both non-null compare with Equals, both null fall through as a match.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)) return false;
                else if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect)) return false;
                }
                // Example: two Punch objects with equal Value and Protect still differ when only
                // one of them carries a PunchSelectionItem.
                if ((m_PunchSelectionItem == null && obj.PunchSelectionItem != null) || (m_PunchSelectionItem != null && obj.PunchSelectionItem == null)) return false;
                else if (m_PunchSelectionItem != null && obj.PunchSelectionItem != null)
                {
                    if (!obj.PunchSelectionItem.Equals(m_PunchSelectionItem)) return false;
                }
                return true;
            }
            // A null argument always yields false.
            return false;
        }
        /// <summary>綴じ種類を取得または設定します。</summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>綴じ周辺を保護するかどうか。</summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>値に適用可能な項目の制限情報を取得または設定します。</summary>
        public PunchSelectionItem PunchSelectionItem
        {
            // The getter hands out the stored object, so edits through it change this Punch
            // without going through the setter.
            get { return m_PunchSelectionItem; }
            set { m_PunchSelectionItem = value; }
        }
    }
    /// <summary>
    /// パスワードコピーを示すデータ本体。
    /// </summary>
    public partial class PasswordCopy
    {
        /// <summary>
        /// m_Value is a plain string; m_PasswordCopySelectionItem is optional and stays null until
        /// a caller or OnConstruct assigns it.
        /// </summary>
        private string m_Value;
        private PasswordCopySelectionItem m_PasswordCopySelectionItem;
        /// <summary>コンストラクタ</summary>
        public PasswordCopy()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            m_PasswordCopySelectionItem = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public PasswordCopy Clone()
        {
            PasswordCopy passwordCopy = new PasswordCopy();
            passwordCopy.Value = m_Value;
            // Cloning the selection item gives the copy its own PasswordCopySelectionItem object
            // instead of sharing the original's.
            if (m_PasswordCopySelectionItem != null) passwordCopy.PasswordCopySelectionItem = m_PasswordCopySelectionItem.Clone();
            return passwordCopy;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PasswordCopy obj)
        {
            if (obj != null)
            {
                // Value is compared before the selection item, and the first difference ends the
                // comparison.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                if ((m_PasswordCopySelectionItem == null && obj.PasswordCopySelectionItem != null) || (m_PasswordCopySelectionItem != null && obj.PasswordCopySelectionItem == null)) return false;
                else if (m_PasswordCopySelectionItem != null && obj.PasswordCopySelectionItem != null)
                {
                    if (!obj.PasswordCopySelectionItem.Equals(m_PasswordCopySelectionItem)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>パスワードコピーの有効無効を取得または設定します。</summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>値に適用可能な項目の制限情報を取得または設定します。</summary>
        public PasswordCopySelectionItem PasswordCopySelectionItem
        {
            get { return m_PasswordCopySelectionItem; }
            set { m_PasswordCopySelectionItem = value; }
        }
    }
    /// <summary>
    /// 表印（合成ページ番号設定）を示すデータ本体。
    /// </summary>
    public partial class PageStampOnSelectionItem
    {
        /// <summary>
        /// The only state is a PageStampOnModeList reference; a null list and a present list never
        /// compare equal, whatever the present list contains.
        /// </summary>
        private PageStampOnModeList m_PageStampOnModeList;
        /// <summary>コンストラクタ</summary>
        public PageStampOnSelectionItem()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            m_PageStampOnModeList = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public PageStampOnSelectionItem Clone()
        {
            PageStampOnSelectionItem pageStampOnSelectionItem = new PageStampOnSelectionItem();
            // The list is duplicated through PageStampOnModeList.Clone, so the copy does not share
            // the list object with the original.
            if (m_PageStampOnModeList != null) pageStampOnSelectionItem.PageStampOnModeList = m_PageStampOnModeList.Clone();
            return pageStampOnSelectionItem;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PageStampOnSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_PageStampOnModeList == null && obj.PageStampOnModeList != null) || (m_PageStampOnModeList != null && obj.PageStampOnModeList == null)) return false;
                else if (m_PageStampOnModeList != null && obj.PageStampOnModeList != null)
                {
                    if (!obj.PageStampOnModeList.Equals(m_PageStampOnModeList)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>表印タイプリストを取得または設定します。</summary>
        public PageStampOnModeList PageStampOnModeList
        {
            get { return m_PageStampOnModeList; }
            set { m_PageStampOnModeList = value; }
        }
    }
    /// <summary>
    /// 合成ページカラー指定色を示すデータ本体。
    /// </summary>
    public partial class PageColorSelectionItem
    {
        /// <summary>
        /// Mirrors PageStampOnSelectionItem, holding one PageColorModeList reference that is null
        /// until set.
        /// </summary>
        private PageColorModeList m_PageColorModeList;
        /// <summary>コンストラクタ</summary>
        public PageColorSelectionItem()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            m_PageColorModeList = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public PageColorSelectionItem Clone()
        {
            PageColorSelectionItem pageColorSelectionItem = new PageColorSelectionItem();
            if (m_PageColorModeList != null) pageColorSelectionItem.PageColorModeList = m_PageColorModeList.Clone();
            return pageColorSelectionItem;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PageColorSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_PageColorModeList == null && obj.PageColorModeList != null) || (m_PageColorModeList != null && obj.PageColorModeList == null)) return false;
                else if (m_PageColorModeList != null && obj.PageColorModeList != null)
                {
                    // Equality of the wrapped lists is decided entirely by
                    // PageColorModeList.Equals.
                    if (!obj.PageColorModeList.Equals(m_PageColorModeList)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>合成ページカラー指定色モードリストを取得または設定します。</summary>
        public PageColorModeList PageColorModeList
        {
            get { return m_PageColorModeList; }
            set { m_PageColorModeList = value; }
        }
    }
    /// <summary>
    /// 配列OutputStyleModeList を定義する。
    /// </summary>
    public partial class OutputStyleModeList
    {
        /// <summary>配列属性 配列要素</summary>
        private string[] m_OutputStyleMode;
        /// <summary>コンストラクタ</summary>
        /// <remarks>配列はnewしない</remarks>
        public OutputStyleModeList()
        {
            // The array stays null after construction; it becomes an array only through Add or the
            // OutputStyleMode setter.
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public OutputStyleModeList Clone()
        {
            // A null array is kept null in the copy, while an empty array is copied as a new empty
            // array, so the copy still compares equal to the original.
            OutputStyleModeList outputStyleModeList = new OutputStyleModeList();
            if (m_OutputStyleMode != null)
            {
                // A new array of the same length means Add, RemoveAt or element writes on the copy
                // never reach the original; the elements themselves are the same string
                // references.
                outputStyleModeList.OutputStyleMode = new string[m_OutputStyleMode.Length];
                for (int i = 0; i < m_OutputStyleMode.Length; ++i)
                {
                    outputStyleModeList.OutputStyleMode[i] = m_OutputStyleMode[i];
                }
            }
            return outputStyleModeList;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        /// <remarks>配列(List)のデータの要素数も比較する。 配列DataModels同士の場合、子DataModelsについても
        /// 同様の判断を行う。</remarks>
        public bool Equals(OutputStyleModeList obj)
        {
            if (obj != null)
            {
                // A null array differs from any array, including an empty one: a fresh list
                // compared with one whose only entry was removed returns false, although both
                // report ArraySize "0".
                if ((m_OutputStyleMode == null && obj.OutputStyleMode != null) || (m_OutputStyleMode != null && obj.OutputStyleMode == null)) return false;
                if (m_OutputStyleMode != null && obj.OutputStyleMode != null)
                {
                    // Arrays of different length differ at once, before any element is checked;
                    // for example ["a"] against ["a","b"] returns false here.
                    if (m_OutputStyleMode.Length != obj.OutputStyleMode.Length) return false;
                    for (int j = 0; j < m_OutputStyleMode.Length; ++j)
                    {
                        // Entries follow the same null rule as fields, so ["a", null] equals ["a",
                        // null] but not ["a", "x"].
                        if ((m_OutputStyleMode[j] == null && obj.OutputStyleMode[j] != null) || (m_OutputStyleMode[j] != null && obj.OutputStyleMode[j] == null)) return false;
                        if (m_OutputStyleMode[j] != null && obj.OutputStyleMode[j] != null)
                        {
                            // Entries are compared position by position with ordinal string
                            // equality, so the same strings in a different order are unequal.
                            if (!obj.OutputStyleMode[j].Equals(m_OutputStyleMode[j])) return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 要素を追加します。
        /// </summary>
        /// <param name="target">追加要素</param>
        /// <returns>追加要素のインデックス番号</returns>
        public int Add(string target)
        {
            // Adding to a null array first creates an empty one, so the first Add returns index 0.
            if (m_OutputStyleMode == null) m_OutputStyleMode = new string[0];
            // Every call allocates a new array one slot longer; any array the caller passed to the
            // OutputStyleMode setter is therefore no longer shared after an Add.
            string[] tmpArray = new string[m_OutputStyleMode.Length + 1];
            // Null entries are skipped, but the new array's slots already default to null, so
            // nulls keep their positions.
            for (int i = 0; i < m_OutputStyleMode.Length; ++i) { if (m_OutputStyleMode[i] != null) tmpArray[i] = m_OutputStyleMode[i]; }
            // The new entry goes in the last slot; target may itself be null.
            tmpArray[m_OutputStyleMode.Length] = target;
            m_OutputStyleMode = tmpArray;
            // Example: with two entries, the array grows to three, target lands at index 2, and 2
            // is returned.
            return m_OutputStyleMode.Length - 1;
        }
        /// <summary>
        /// 要素を削除します。
        /// </summary>
        /// <param name="target">削除する配列番号</param>
        public void RemoveAt(int target)
        {
            // Removing from a null array or with an out-of-range index does nothing and reports no
            // error.
            if (m_OutputStyleMode == null) return;
            if (target < 0 || target >= m_OutputStyleMode.Length) return;
            int i = 0;
            // The result is one shorter; removing the only entry leaves an empty array, not null.
            string[] tmpArray = new string[m_OutputStyleMode.Length - 1];
            for (int j = 0; j < m_OutputStyleMode.Length; j++)
            {
                // Entries after the removed index shift down one place; for example ["a","b","c"]
                // with target 1 becomes ["a","c"].
                if (target != j)
                {
                    if (m_OutputStyleMode[j] != null && i < tmpArray.Length) tmpArray[i] = m_OutputStyleMode[j];
                    // i advances even for null entries, so a null keeps its relative position
                    // instead of being squeezed out.
                    i++;
                }
            }
            m_OutputStyleMode = tmpArray;
        }
        /// <summary>配列要素数を取得または設定します。</summary>
        public string ArraySize
        {
            // The count is returned as text: "0" for a null array, otherwise the array length, for
            // example "3".
            get { return m_OutputStyleMode == null ? "0" : m_OutputStyleMode.Length.ToString(); }
            // The setter discards its value, so an ArraySize read back from XML never changes the
            // array; the count always comes from the array itself.
            set { }
        }
        /// <summary>配列属性 配列インデックスアクセサ</summary>
        [XmlElement("OutputStyleMode")]
        public string[] OutputStyleMode
        {
            get { return m_OutputStyleMode; }
            // The setter stores the caller's array itself, so writes to that array show in this
            // list until the next Add or RemoveAt replaces it.
            set { m_OutputStyleMode = value; }
        }
    }
    /// <summary>
    /// 地紋を示すデータ本体。
    /// </summary>
    public partial class JimonBackground
    {
        /// <summary>
        /// Value is a plain string and the selection item is optional; both take part in Clone and
        /// Equals in that order.
        /// </summary>
        private string m_Value;
        private JimonBackgroundSelectionItem m_JimonBackgroundSelectionItem;
        /// <summary>コンストラクタ</summary>
        public JimonBackground()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            m_JimonBackgroundSelectionItem = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public JimonBackground Clone()
        {
            JimonBackground jimonBackground = new JimonBackground();
            jimonBackground.Value = m_Value;
            if (m_JimonBackgroundSelectionItem != null) jimonBackground.JimonBackgroundSelectionItem = m_JimonBackgroundSelectionItem.Clone();
            return jimonBackground;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonBackground obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) return false;
                }
                // The item comparison is reached only when Value already matched.
                if ((m_JimonBackgroundSelectionItem == null && obj.JimonBackgroundSelectionItem != null) || (m_JimonBackgroundSelectionItem != null && obj.JimonBackgroundSelectionItem == null)) return false;
                else if (m_JimonBackgroundSelectionItem != null && obj.JimonBackgroundSelectionItem != null)
                {
                    if (!obj.JimonBackgroundSelectionItem.Equals(m_JimonBackgroundSelectionItem)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>地紋の有無を取得または設定します。</summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>値に適用可能な項目の制限情報を取得または設定します。</summary>
        public JimonBackgroundSelectionItem JimonBackgroundSelectionItem
        {
            get { return m_JimonBackgroundSelectionItem; }
            set { m_JimonBackgroundSelectionItem = value; }
        }
    }
    /// <summary>
    /// 配列AssortmentModeList を定義する。
    /// </summary>
    public partial class AssortmentModeList
    {
        /// <summary>配列属性 配列要素</summary>
        private string[] m_AssortmentMode;
        /// <summary>コンストラクタ</summary>
        /// <remarks>配列はnewしない</remarks>
        public AssortmentModeList()
        {
            // As in OutputStyleModeList, the array stays null until Add or the AssortmentMode
            // setter supplies one.
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public AssortmentModeList Clone()
        {
            AssortmentModeList assortmentModelist = new AssortmentModeList();
            if (m_AssortmentMode != null)
            {
                // The copy gets its own array, so growing or shrinking it leaves the original's
                // array alone; entries remain shared string references.
                assortmentModelist.AssortmentMode = new string[m_AssortmentMode.Length];
                for (int i = 0; i < m_AssortmentMode.Length; ++i)
                {
                    assortmentModelist.AssortmentMode[i] = m_AssortmentMode[i];
                }
            }
            return assortmentModelist;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        /// <remarks>配列(List)のデータの要素数も比較する。 配列DataModels同士の場合、子DataModelsについても
        /// 同様の判断を行う。</remarks>
        public bool Equals(AssortmentModeList obj)
        {
            if (obj != null)
            {
                // There are no parentheses here, but && binds tighter than ||, so the condition is
                // the same one-side-null test used elsewhere.
                if (m_AssortmentMode == null && obj.AssortmentMode != null || m_AssortmentMode != null && obj.AssortmentMode == null) return false;
                if (m_AssortmentMode != null && obj.AssortmentMode != null)
                {
                    // Example: ["x","y"] against ["x","y"] passes the length check and both
                    // positions, returning true; ["y","x"] fails at position 0.
                    if (m_AssortmentMode.Length != obj.AssortmentMode.Length) return false;
                    for (int j = 0; j < m_AssortmentMode.Length; ++j)
                    {
                        if (m_AssortmentMode[j] == null && obj.AssortmentMode[j] != null || m_AssortmentMode[j] != null && obj.AssortmentMode[j] == null) return false;
                        if (m_AssortmentMode[j] != null && obj.AssortmentMode[j] != null)
                        {
                            if (!obj.AssortmentMode[j].Equals(m_AssortmentMode[j])) return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 要素を追加します。
        /// </summary>
        /// <param name="target">追加要素</param>
        /// <returns>追加要素のインデックス番号</returns>
        public int Add(string target)
        {
            // First use on a null array starts from an empty array, so the returned index counts
            // from 0.
            if (m_AssortmentMode == null) m_AssortmentMode = new string[0];
            string[] tmpArray = new string[m_AssortmentMode.Length + 1];
            for (int i = 0; i < m_AssortmentMode.Length; ++i) { if (m_AssortmentMode[i] != null) tmpArray[i] = m_AssortmentMode[i]; }
            tmpArray[m_AssortmentMode.Length] = target;
            m_AssortmentMode = tmpArray;
            // The return value is the new entry's index, equal to the old length; with three
            // entries before the call it is 3.
            return m_AssortmentMode.Length - 1;
        }
        /// <summary>
        /// 要素を削除します。
        /// </summary>
        /// <param name="target">削除する配列番号</param>
        public void RemoveAt(int target)
        {
            if (m_AssortmentMode == null) return;
            // Negative or too-large indices are ignored silently; a caller cannot tell from the
            // call whether anything was removed.
            if (target < 0 || target >= m_AssortmentMode.Length) return;
            int i = 0;
            string[] tmpArray = new string[m_AssortmentMode.Length - 1];
            for (int j = 0; j < m_AssortmentMode.Length; j++)
            {
                if (target != j)
                {
                    if (m_AssortmentMode[j] != null && i < tmpArray.Length) tmpArray[i] = m_AssortmentMode[j];
                    i++;
                }
            }
            // The field now points to the shortened array; an array previously handed in through
            // the setter keeps all its entries.
            m_AssortmentMode = tmpArray;
        }
        /// <summary>配列要素数を取得または設定します。</summary>
        public string ArraySize
        {
            get { return m_AssortmentMode == null ? "0" : m_AssortmentMode.Length.ToString(); }
            // Writing ArraySize has no effect; it cannot be used to resize or clear the list.
            set { }
        }
        /// <summary>配列属性 配列インデックスアクセサ</summary>
        [XmlElement("AssortmentMode")]
        public string[] AssortmentMode
        {
            get { return m_AssortmentMode; }
            set { m_AssortmentMode = value; }
        }
    }
}
