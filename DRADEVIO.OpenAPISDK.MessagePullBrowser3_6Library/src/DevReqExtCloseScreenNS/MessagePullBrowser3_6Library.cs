/*
 * Plain data holders for device and application messages: output tray, output style, start page,
 * proxy, login and job users, network details, a job receipt response, print setting items and an
 * operation list. Each class keeps its values in private fields behind get/set properties and has
 * a Clone that builds a new instance field by field, calling the nested type's Clone for object
 * fields and copying arrays element by element. Each Equals overload takes the concrete type,
 * returns false for a null argument, treats two null fields as equal and a null against a non-null
 * as unequal, and otherwise defers to the field value's own Equals. The list classes wrap one
 * array; Add and RemoveAt replace that array with a resized copy, and ArraySize reports its length
 * as a string. No state is shared between classes, and no call order is needed beyond setting
 * values before cloning or comparing.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// 排紙トレイ情報
    /// </summary>
    public class OutTray
    {
        #region Properties

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OutTray()
        {
        }

        #region Public method

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>Clone コピー</returns>
        public OutTray Clone()
        {
            // Builds a new instance and copies the string reference. Strings are immutable, so
            // assigning a new Value to the clone later replaces its reference and leaves this
            // instance unchanged.
            OutTray cln = new OutTray();
            cln.Value = this.m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">排紙トレイ情報</param>
        /// <returns>Bool</returns>
        public bool Equals(OutTray obj)
        {
            // This overload takes an OutTray, so it runs only when the argument's static type is
            // OutTray; a call through object falls back to object.Equals, which this class does
            // not override, giving reference equality. A null argument skips to the final return
            // false.
            if (obj != null)
            {
                // Exactly one side null means unequal. Example: this Value null and obj Value "A"
                // gives false here; both null passes both checks and reaches return true.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // With both sides non-null, string.Equals compares ordinally and
                    // case-sensitively, so "a" against "A" returns false.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // Reached when both values are null or both hold equal text.
                return true;
            }

            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            // The setter stores any value, null included, without checks; Equals then counts a
            // null Value as different from any text, including an empty string.
            set { this.m_Value = value; }
        }

        #endregion
    }

    /// <summary>
    /// 出力形式情報
    /// </summary>
    public class OutputStyle
    {
        #region プロパティ

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OutputStyle()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>Clone コピー</returns>
        public OutputStyle Clone()
        {
            // Same copy rule as OutTray.Clone: a fresh instance with the string reference copied
            // over, so the two objects can be changed independently afterwards.
            OutputStyle cln = new OutputStyle();
            cln.Value = this.m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">出力形式情報</param>
        /// <returns>Bool</returns>
        public bool Equals(OutputStyle obj)
        {
            // A null argument returns false at the end; a non-null one goes through the null-aware
            // Value comparison below.
            if (obj != null)
            {
                // One-sided null is unequal: null against "X" or "X" against null both return
                // false.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Both values present: an ordinal, case-sensitive string comparison decides,
                    // so any difference in case or trailing spaces makes the objects unequal.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion
    }

}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// コミュニケーション設定
    /// </summary>
    public class ProxySetting
    {
        #region プロパティ

        /// <summary>有効・無効</summary>
        private bool m_Enable;
        /// <summary>プロキシアドレス</summary>
        private string m_ProxyAddress;
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ProxySetting()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>コミュニケーション設定</returns>
        public ProxySetting Clone()
        {
            // The bool is copied by value and the address string by reference; both copies are
            // independent because a bool is a value type and strings are immutable.
            ProxySetting cln = new ProxySetting();
            cln.Enable = this.m_Enable;
            cln.ProxyAddress = this.m_ProxyAddress;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">コミュニケーション設定</param>
        /// <returns>Bool</returns>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
                // Enable is compared first with bool.Equals, so a differing flag returns false
                // before the addresses are looked at.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                // The address is compared whether or not Enable is set. Example: {Enable false,
                // address "x"} against {Enable false, address null} is unequal here even though
                // the proxy is off in both.
                if ((this.m_ProxyAddress == null && obj.ProxyAddress != null) || (this.m_ProxyAddress != null && obj.ProxyAddress == null))
                {
                    return false;
                }
                else
                {
                    // Both addresses present: ordinal, case-sensitive comparison, so host names
                    // that differ only in letter case count as different settings.
                    if (this.m_ProxyAddress != null && obj.ProxyAddress != null
                        && !obj.ProxyAddress.Equals(this.m_ProxyAddress))
                    {
                        return false;
                    }
                }
                // Reached only when the flags match and the addresses are both null or textually
                // equal.
                return true;
            }
            return false;
        }
        /// <summary>
        /// プロキシ通信情報プロパティを設定、取得
        /// </summary>
        public bool Enable
        {
            get { return this.m_Enable; }
            // A new ProxySetting starts with Enable false, the default for an uninitialised bool
            // field, until this setter is called.
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// プロキシ通信情報アドレスプロパティを設定、取得
        /// </summary>
        public string ProxyAddress
        {
            get { return this.m_ProxyAddress; }
            set { this.m_ProxyAddress = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.UserNS
{
    /// <summary>
    /// ログインユーザ情報
    /// </summary>
    public class User
    {
        #region プロパティ
        /// <summary>ユーザーID </summary>
        private string m_ID;
        /// <summary>ユーザー名 </summary>
        private string m_Name;
        /// <summary>パスワード </summary>
        private string m_Password;
        /// <summary>外部サーバー名 </summary>
        private string m_ServerName;
        /// <summary>External </summary>
        private string m_External;
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public User()
        {
        }

        #region パブリックメソッド
        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>ログインユーザ情報</returns>
        public User Clone()
        {
            // Copies all five string references, the password included, into the new User; nothing
            // is transformed, so the clone holds the same text.
            User cln = new User();
            cln.ID = this.m_ID;
            cln.Name = this.m_Name;
            cln.Password = this.m_Password;
            cln.ServerName = this.m_ServerName;
            cln.External = this.m_External;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">ログインユーザ情報</param>
        /// <returns>Bool</returns>
        public bool Equals(User obj)
        {
            // Fields are checked in the order ID, Name, Password, ServerName, External; the first
            // mismatch returns false and the rest are not examined. A null argument returns false
            // at the end.
            if (obj != null)
            {
                // ID with exactly one side null is unequal.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else
                {
                    // Both IDs present: ordinal, case-sensitive comparison, so "user1" and "User1"
                    // are different users here.
                    if (this.m_ID != null && obj.ID != null
                        && !obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Name follows the same null rule as ID: two nulls match, one null does not.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Name != null && obj.Name != null
                        && !obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                // The password is compared as plain text with the same null rule, so two users
                // that differ only in password are unequal.
                if ((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Password != null && obj.Password != null
                        && !obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }
                // ServerName: two nulls match, a null against any text does not.
                if ((this.m_ServerName == null && obj.ServerName != null) || (this.m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ServerName != null && obj.ServerName != null
                        && !obj.ServerName.Equals(this.m_ServerName))
                    {
                        return false;
                    }
                }
                // External is the last field checked; it also uses the one-sided-null test and
                // then a case-sensitive comparison.
                if ((this.m_External == null && obj.External != null) || (this.m_External != null && obj.External == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_External != null && obj.External != null
                        && !obj.External.Equals(this.m_External))
                    {
                        return false;
                    }
                }
                // True only when all five fields are pairwise both null or textually equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID プロパティ
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// Name プロパティ
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        /// <summary>
        /// Password プロパティ
        /// </summary>
        public string Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }
        /// <summary>
        /// ServerName プロパティ
        /// </summary>
        public string ServerName
        {
            get { return this.m_ServerName; }
            set { this.m_ServerName = value; }
        }
        /// <summary>
        /// External プロパティ
        /// </summary>
        public string External
        {
            get { return this.m_External; }
            set { this.m_External = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 印刷設定
    /// </summary>
    public class PaperfoldSelectionItem
    {
        #region プロパティ

        /// <summary>折り方リスト</summary>
        private PaperfoldModeList m_PaperfoldModeList;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PaperfoldSelectionItem()
        {
            // The list starts null; Clone and Equals both branch on whether it has been assigned.
            this.m_PaperfoldModeList = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public PaperfoldSelectionItem Clone()
        {
            // A null list stays null in the clone; otherwise the copy comes from
            // PaperfoldModeList.Clone, so the clone holds whatever that method returns rather than
            // the same reference.
            PaperfoldSelectionItem cln = new PaperfoldSelectionItem();
            if (this.m_PaperfoldModeList != null)
            {
                cln.PaperfoldModeList = this.m_PaperfoldModeList.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(PaperfoldSelectionItem obj)
        {
            if (obj != null)
            {
                // A list on one side only makes the items unequal.
                if ((this.m_PaperfoldModeList == null && obj.PaperfoldModeList != null) || (this.m_PaperfoldModeList != null && obj.PaperfoldModeList == null))
                {
                    return false;
                }
                else
                {
                    // With both lists present, the result depends on PaperfoldModeList's own
                    // Equals, called on the argument's list with this list as the parameter.
                    if (this.m_PaperfoldModeList != null && obj.PaperfoldModeList != null
                        && !obj.PaperfoldModeList.Equals(this.m_PaperfoldModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// PaperfoldModeList プロパティ
        /// </summary>
        public PaperfoldModeList PaperfoldModeList
        {
            get { return this.m_PaperfoldModeList; }
            // The setter stores the reference given; later changes made through the caller's
            // reference are seen by this item until Clone is used to detach it.
            set { this.m_PaperfoldModeList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class PagePosition
    {
        #region プロパティ

        /// <summary>値</summary>
        private string m_Value;
        /// <summary>ページ配置選択アイテム</summary>
        private PagePositionSelectionItem m_PagePositionSelectionItem;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PagePosition()
        {
            // Only the selection item is set explicitly; the Value string also starts null as a
            // field default.
            this.m_PagePositionSelectionItem = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public PagePosition Clone()
        {
            // Value's string reference is copied directly; the selection item is copied through
            // its own Clone when it is present and left null otherwise.
            PagePosition cln = new PagePosition();
            cln.Value = this.m_Value;
            if (this.m_PagePositionSelectionItem != null)
            {
                cln.PagePositionSelectionItem = this.m_PagePositionSelectionItem.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(PagePosition obj)
        {
            if (obj != null)
            {
                // Value is compared first; a one-sided null returns false before the selection
                // item is looked at.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Both values present: ordinal, case-sensitive comparison.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // Then the selection item: present on one side only means unequal.
                if ((this.m_PagePositionSelectionItem == null && obj.PagePositionSelectionItem != null) || (this.m_PagePositionSelectionItem != null && obj.PagePositionSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    // Both items present: the outcome depends on PagePositionSelectionItem's
                    // Equals.
                    if (this.m_PagePositionSelectionItem != null && obj.PagePositionSelectionItem != null
                        && !obj.PagePositionSelectionItem.Equals(this.m_PagePositionSelectionItem))
                    {
                        return false;
                    }
                }
                // Reached when both fields match under the null-aware rules above.
                return true;
            }
            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// PagePositionSelectionItem プロパティ
        /// </summary>
        public PagePositionSelectionItem PagePositionSelectionItem
        {
            get { return this.m_PagePositionSelectionItem; }
            set { this.m_PagePositionSelectionItem = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class OutTraySelectionItem
    {
        #region プロパティ

        /// <summary>送り先選択肢リスト</summary>
        private OutTrayModeList m_OutTrayModeList;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OutTraySelectionItem()
        {
            // The mode list starts null and stays so until set through the property.
            this.m_OutTrayModeList = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public OutTraySelectionItem Clone()
        {
            // A null list is not cloned; a present one is copied through OutTrayModeList.Clone.
            OutTraySelectionItem cln = new OutTraySelectionItem();
            if (this.m_OutTrayModeList != null)
            {
                cln.OutTrayModeList = this.m_OutTrayModeList.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(OutTraySelectionItem obj)
        {
            if (obj != null)
            {
                // A list on one side only makes the two selection items unequal.
                if ((this.m_OutTrayModeList == null && obj.OutTrayModeList != null) || (this.m_OutTrayModeList != null && obj.OutTrayModeList == null))
                {
                    return false;
                }
                else
                {
                    // Both present: OutTrayModeList's Equals decides, called on the argument's
                    // list.
                    if (this.m_OutTrayModeList != null && obj.OutTrayModeList != null
                        && !obj.OutTrayModeList.Equals(this.m_OutTrayModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// OutTrayModeList プロパティ
        /// </summary>
        public OutTrayModeList OutTrayModeList
        {
            get { return this.m_OutTrayModeList; }
            set { this.m_OutTrayModeList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class DateKindModeList
    {
        #region プロパティ

        /// <summary>大クラス値リスト</summary>
        private string[] m_DateKindMode;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DateKindModeList()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public DateKindModeList Clone()
        {
            // The clone gets its own array of the same length, filled with the same string
            // references, so a later Add or RemoveAt on either list does not touch the other.
            DateKindModeList cln = new DateKindModeList();
            if (this.m_DateKindMode != null)
            {
                cln.DateKindMode = new string[this.m_DateKindMode.Length];
                for (int i = 0; i < this.m_DateKindMode.Length; i++)
                {
                    cln.DateKindMode[i] = this.m_DateKindMode[i];
                }
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(DateKindModeList obj)
        {
            // A null argument returns false at the end; otherwise the arrays are compared below.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array against a non-null one, even an empty one, is unequal. Example:
                    // a new list against one whose only item was removed gives false, because
                    // RemoveAt leaves an empty array rather than null.
                    if ((this.m_DateKindMode == null && obj.DateKindMode != null) || (this.m_DateKindMode != null && obj.DateKindMode == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_DateKindMode != null && obj.DateKindMode != null)
                        {
                            // Lengths are compared before the loop, so indexing obj's array with i
                            // stays in range.
                            if (this.m_DateKindMode.Length != obj.DateKindMode.Length)
                            {
                                return false;
                            }
                            for (int i = 0; i < this.m_DateKindMode.Length; i++)
                            {
                                // Elements are compared position by position, so order matters:
                                // ["x","y"] against ["y","x"] is unequal, while ["x",null] against
                                // ["x",null] is equal.
                                if ((this.m_DateKindMode[i] == null && obj.DateKindMode[i] != null) || (this.m_DateKindMode[i] != null && obj.DateKindMode[i] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    // Both elements present: ordinal, case-sensitive comparison;
                                    // the first mismatching index returns false.
                                    if (this.m_DateKindMode[i] != null && obj.DateKindMode[i] != null
                                        && !obj.DateKindMode[i].Equals(this.m_DateKindMode[i]))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                // Reached when both arrays are null, or have the same length and match at every
                // index.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 大クラス値リストに値を追加
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>追加した値の番号</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add produces a one-element array and
            // returns index 0.
            if (this.m_DateKindMode == null)
            {
                this.m_DateKindMode = new string[0];
            }

            // The array is never resized in place: a new array one slot longer is allocated and
            // the old contents are copied into it.
            string[] tmpArray = new string[this.m_DateKindMode.Length + 1];
            for (int i = 0; i < this.m_DateKindMode.Length; i++)
            {
                // Null entries are skipped, but the new array's slots already default to null, so
                // a null stays null at the same index.
                if (this.m_DateKindMode[i] != null)
                {
                    tmpArray[i] = this.m_DateKindMode[i];
                }
            }
            // The new value goes into the last slot; a null target is accepted and stored as a
            // null element.
            tmpArray[this.m_DateKindMode.Length] = target;
            this.m_DateKindMode = tmpArray;
            // Returns the index of the added value. Example: with two items the new array has
            // length 3 and the method returns 2.
            return this.m_DateKindMode.Length - 1;
        }

        /// <summary>
        /// 大クラス値リストの値を削除
        /// </summary>
        /// <param name="target">削除する番号</param>
        public void RemoveAt(int target)
        {
            // With no array there is nothing to remove, and the call returns without change.
            if (this.m_DateKindMode == null)
            {
                return;
            }
            else if (target < 0 || target >= this.m_DateKindMode.Length)
            {
                // An index below 0 or at or beyond the length is ignored silently; no exception is
                // raised and the array is kept.
                return;
            }
            // cnt is the write position in the shorter array and advances once for every element
            // that is kept.
            int cnt = 0;
            // The new array is one shorter. Removing the only element leaves an empty array, not
            // null, so ArraySize then reports "0" while DateKindMode returns a zero-length array.
            string[] tmpArray = new string[this.m_DateKindMode.Length - 1];
            for (int i = 0; i < this.m_DateKindMode.Length; i++)
            {
                // Example: ["x","y","z"] with target 1. i=0 writes "x" to slot 0, i=1 is skipped,
                // i=2 writes "z" to slot 1, giving ["x","z"].
                if (target != i)
                {
                    // Null elements are not written but keep their slot as a default null; cnt
                    // stays below tmpArray.Length because exactly one index is skipped.
                    if (this.m_DateKindMode[i] != null && cnt < tmpArray.Length)
                    {
                        tmpArray[cnt] = this.m_DateKindMode[i];
                    }
                    // cnt advances even for a null element, so every later element keeps its
                    // relative position.
                    cnt++;
                }
            }
            // The old array is replaced, not altered; an array obtained earlier from the
            // DateKindMode getter still holds the removed value.
            this.m_DateKindMode = tmpArray;
        }
        /// <summary>
        /// 大クラス値配列数プロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                // A null array is reported as "0", the same text an empty array produces, so
                // ArraySize cannot tell the two states apart.
                if (this.m_DateKindMode == null)
                {
                    return "0";
                }
                // The count is returned as text, such as "3" for three elements, not as a number.
                return this.m_DateKindMode.Length.ToString();
            }
            // The setter discards any value, so ArraySize always reflects the array. XmlSerializer
            // writes only public properties that have both get and set, so the empty setter lets
            // the count appear in serialized output while a value read back in has no effect.
            set { }
        }

        /// <summary>
        /// 大クラス値リストキーDateKindModeを設定、取得
        /// </summary>
        [System.Xml.Serialization.XmlElement("DateKindMode")]
        public string[] DateKindMode
        {
            // The getter hands out the live array; writing into it changes this list without Add
            // or RemoveAt. XmlElement("DateKindMode") makes XmlSerializer write each array item as
            // a separate DateKindMode element with no wrapping element.
            get { return this.m_DateKindMode; }
            set { this.m_DateKindMode = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class ColorModeList
    {
        #region プロパティ

        /// <summary>大クラス値リスト</summary>
        private string[] m_ColorMode;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ColorModeList()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public ColorModeList Clone()
        {
            // The clone gets a separate array holding the same string references, so resizing
            // either list afterwards leaves the other untouched.
            ColorModeList cln = new ColorModeList();
            if (this.m_ColorMode != null)
            {
                cln.ColorMode = new string[this.m_ColorMode.Length];
                for (int i = 0; i < this.m_ColorMode.Length; i++)
                {
                    cln.ColorMode[i] = this.m_ColorMode[i];
                }
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(ColorModeList obj)
        {
            // A null argument returns false at the end; a non-null one has its array compared with
            // this list's.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and a non-null array are unequal, even when the non-null one is
                    // empty.
                    if ((this.m_ColorMode == null && obj.ColorMode != null) || (this.m_ColorMode != null && obj.ColorMode == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_ColorMode != null && obj.ColorMode != null)
                        {
                            // Arrays of different length are unequal before any element is read,
                            // which also keeps obj's array index in range in the loop.
                            if (this.m_ColorMode.Length != obj.ColorMode.Length)
                            {
                                return false;
                            }
                            for (int i = 0; i < this.m_ColorMode.Length; i++)
                            {
                                // Element by element, in order: a null at an index on one side
                                // only returns false.
                                if ((this.m_ColorMode[i] == null && obj.ColorMode[i] != null) || (this.m_ColorMode[i] != null && obj.ColorMode[i] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    // Both elements present: ordinal, case-sensitive comparison of
                                    // the strings at the same index.
                                    if (this.m_ColorMode[i] != null && obj.ColorMode[i] != null
                                        && !obj.ColorMode[i].Equals(this.m_ColorMode[i]))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                // True when both arrays are null, or same length with every position matching.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 大クラス値リストに値を追加
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>追加した値の番号</returns>
        public int Add(string target)
        {
            // A null array is first replaced by an empty one, so Add on a new list works without
            // any setup call.
            if (this.m_ColorMode == null)
            {
                this.m_ColorMode = new string[0];
            }

            // A new array one longer than the current one receives the old items.
            string[] tmpArray = new string[this.m_ColorMode.Length + 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                // Skipping nulls changes nothing, because the unassigned slots of the new array
                // are already null.
                if (this.m_ColorMode[i] != null)
                {
                    tmpArray[i] = this.m_ColorMode[i];
                }
            }
            // The target goes into the final slot, whether or not it is null.
            tmpArray[this.m_ColorMode.Length] = target;
            this.m_ColorMode = tmpArray;
            // Returns the new item's index, one less than the new length: adding to an empty list
            // returns 0, adding to a three-item list returns 3.
            return this.m_ColorMode.Length - 1;
        }

        /// <summary>
        /// 大クラス値リストの値を削除
        /// </summary>
        /// <param name="target">削除する番号</param>
        public void RemoveAt(int target)
        {
            // Nothing to remove from a null array; the call returns without change.
            if (this.m_ColorMode == null)
            {
                return;
            }
            else if (target < 0 || target >= this.m_ColorMode.Length)
            {
                // Out-of-range indexes, negative ones included, are ignored without an exception.
                return;
            }
            int cnt = 0;
            // The replacement array is one shorter; removing the last remaining item yields a
            // zero-length array rather than null.
            string[] tmpArray = new string[this.m_ColorMode.Length - 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                // Every index except target is copied into the next free slot. Example:
                // ["a","b","c"] with target 0 gives ["b","c"].
                if (target != i)
                {
                    if (this.m_ColorMode[i] != null && cnt < tmpArray.Length)
                    {
                        tmpArray[cnt] = this.m_ColorMode[i];
                    }
                    // The write position moves on for each kept element, including nulls, so the
                    // order of the remaining elements is preserved.
                    cnt++;
                }
            }
            // The shortened array replaces the field; references to the old array taken through
            // ColorMode keep the removed item.
            this.m_ColorMode = tmpArray;
        }
        /// <summary>
        /// 大クラス値配列数プロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                // No array counts as "0".
                if (this.m_ColorMode == null)
                {
                    return "0";
                }
                return this.m_ColorMode.Length.ToString();
            }
            // Incoming values are discarded; the property is read/write only so that
            // XmlSerializer, which skips get-only properties, will include it.
            set { }
        }

        /// <summary>
        /// 大クラス値リストキーColorModeを設定、取得
        /// </summary>
        [System.Xml.Serialization.XmlElement("ColorMode")]
        public string[] ColorMode
        {
            // The getter returns the internal array itself. With XmlElement("ColorMode"),
            // XmlSerializer writes one ColorMode element for each item, with no wrapping element.
            get { return this.m_ColorMode; }
            set { this.m_ColorMode = value; }
        }
        #endregion
    }

}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// ネットワーク情報
    /// </summary>
    public class NetworkInformation
    {
        #region プロパティ

        /// <summary>MacAddress</summary>
        private string m_MacAddress;
        /// <summary>DNS自動取得</summary>
        private string m_DnsEnable;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public NetworkInformation()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>ネットワーク情報</returns>
        public NetworkInformation Clone()
        {
            // Copies both string references to a new instance; the fields are read directly rather
            // than through this.
            NetworkInformation cln = new NetworkInformation();
            cln.MacAddress = m_MacAddress;
            cln.DnsEnable = m_DnsEnable;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">ネットワーク情報</param>
        /// <returns>Bool</returns>
        public bool Equals(NetworkInformation obj)
        {
            // A null argument returns false at the end; otherwise MacAddress is compared, then
            // DnsEnable.
            if (obj != null)
            {
                // A MAC address present on one side only makes the objects unequal.
                if ((this.m_MacAddress == null && obj.MacAddress != null) || (this.m_MacAddress != null && obj.MacAddress == null))
                {
                    return false;
                }
                else
                {
                    // Both present: case-sensitive comparison, so the same address written in
                    // upper and lower case hex is unequal.
                    if (this.m_MacAddress != null && obj.MacAddress != null
                        && !obj.MacAddress.Equals(this.m_MacAddress))
                    {
                        return false;
                    }
                }
                // DnsEnable is held as a string, not a bool, and uses the same null rule.
                if ((this.m_DnsEnable == null && obj.DnsEnable != null) || (this.m_DnsEnable != null && obj.DnsEnable == null))
                {
                    return false;
                }
                else
                {
                    // Comparison is textual: "true" and "True" are different values here.
                    if (this.m_DnsEnable != null && obj.DnsEnable != null
                        && !obj.DnsEnable.Equals(this.m_DnsEnable))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// MacAddress プロパティ
        /// </summary>
        public string MacAddress
        {
            get { return this.m_MacAddress; }
            set { this.m_MacAddress = value; }
        }
        /// <summary>
        /// DnsEnable プロパティ
        /// </summary>
        public string DnsEnable
        {
            get { return this.m_DnsEnable; }
            set { this.m_DnsEnable = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS
{
    /// <summary>
    /// ジョブ受領情報設定のデータモデルクラス(応答)
    /// </summary>
    public class AppResExtSetJobReceiptState : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        #region プロパティ
        /// <summary>機能バージョン情報</summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>結果</summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS.Result m_Result;
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public AppResExtSetJobReceiptState()
        {
            // Both nested objects start null; Clone and Equals skip or compare them according to
            // that.
            this.m_FunctionVersion = null;
            this.m_Result = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// XmlSerialize メソッド
        /// </summary>
        /// <returns>XmlSerialize 文字列</returns>
        public string XmlSerialize()
        {
            // Forwards to the base class implementation, which produces the XML text; this method
            // adds nothing of its own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize メソッド
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>ジョブ受領情報設定のデータモデルクラス(応答)</returns>
        public AppResExtSetJobReceiptState XmlDeserialize(string s)
        {
            // Casts whatever the base method returns; an object of another type raises
            // InvalidCastException, and a null result comes back as null. The method is an
            // instance member, so an instance is needed to call it.
            return (AppResExtSetJobReceiptState)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>Clone コピー</returns>
        public AppResExtSetJobReceiptState Clone()
        {
            // Each nested object is copied through its own Clone when present; a null field stays
            // null in the copy.
            AppResExtSetJobReceiptState cln = new AppResExtSetJobReceiptState();
            if (this.m_FunctionVersion != null)
            {
                cln.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                cln.Result = this.m_Result.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">ジョブ受領情報設定のデータモデルクラス(応答)</param>
        /// <returns>Bool</returns>
        public bool Equals(AppResExtSetJobReceiptState obj)
        {
            // A null argument returns false at the end; FunctionVersion is checked first, then
            // Result.
            if (obj != null)
            {
                // FunctionVersion present on one side only returns false before Result is
                // examined.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else
                {
                    // Both present: FunctionVersion's own Equals decides, called on the argument's
                    // value.
                    if (this.m_FunctionVersion != null && obj.FunctionVersion != null
                        && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Result follows the same rule: a one-sided null is unequal.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else
                {
                    // Both present: Result's Equals decides the outcome.
                    if (this.m_Result != null && obj.Result != null
                        && !obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                // Reached when both nested objects are null on both sides or compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// FunctionVersion プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS.Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// 印刷設定
    /// </summary>
    public class TimeKind
    {
        #region 内部変数

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TimeKind()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public TimeKind Clone()
        {
            // New instance with the same string reference; the field is read directly.
            TimeKind cln = new TimeKind();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(TimeKind obj)
        {
            // A null argument returns false at the end; otherwise only Value is compared.
            if (obj != null)
            {
                // One-sided null is unequal; two nulls continue to return true.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Both present: ordinal, case-sensitive string comparison.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion
    }
    /// <summary>
    /// 印刷設定
    /// </summary>
    public class PaperfoldMode
    {
        #region プロパティ

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PaperfoldMode()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public PaperfoldMode Clone()
        {
            // Fresh instance sharing the immutable Value string.
            PaperfoldMode cln = new PaperfoldMode();
            cln.Value = this.m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(PaperfoldMode obj)
        {
            // A null argument returns false at the end.
            if (obj != null)
            {
                // Exactly one null Value makes the modes unequal.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Two non-null values must match exactly, letter case included.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// 自分が指定したノードを返却する
    /// </summary>
    public class ApplicationRegistration
    {
        #region プロパティ

        /// <summary>自分が指定したノード</summary>
        private string m_Node;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>アプリケーション登録情報</returns>
        public ApplicationRegistration Clone()
        {
            // Copies the Node string to a new instance.
            ApplicationRegistration cln = new ApplicationRegistration();
            cln.Node = m_Node;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">アプリケーション登録情報</param>
        /// <returns>Bool</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false; otherwise only Node is compared.
            if (obj != null)
            {
                // Node present on one side only: unequal.
                if ((this.m_Node == null && obj.Node != null) || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else
                {
                    // Both present: ordinal, case-sensitive comparison of the node text.
                    if (this.m_Node != null && obj.Node != null
                        && !obj.Node.Equals(this.m_Node))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Node プロパティ
        /// </summary>
        public string Node
        {
            get { return this.m_Node; }
            set { this.m_Node = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS
{
    /// <summary>
    /// ユーザ情報
    /// </summary>
    public class User
    {
        #region プロパティ

        /// <summary>ユーザID</summary>
        private string m_ID;
        /// <summary>ユーザ名</summary>
        private string m_Name;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public User()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>ユーザ情報</returns>
        public User Clone()
        {
            // This User carries only ID and Name and is a separate type from the five-field User
            // in the Common namespace; neither can be passed to the other's Equals.
            User cln = new User();
            cln.ID = this.m_ID;
            cln.Name = this.m_Name;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">ユーザ情報</param>
        /// <returns>Bool</returns>
        public bool Equals(User obj)
        {
            // A null argument returns false at the end; ID is checked, then Name.
            if (obj != null)
            {
                // One-sided null ID: unequal.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ID != null && obj.ID != null
                        && !obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Name uses the same rule; both null counts as a match.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else
                {
                    // Both names present: case-sensitive comparison.
                    if (this.m_Name != null && obj.Name != null
                        && !obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// ID プロパティ
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        /// <summary>
        /// Name プロパティ
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// 開始ページ情報
    /// </summary>
    public class StartPageNo
    {
        #region プロパティ

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public StartPageNo()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>開始ページ情報</returns>
        public StartPageNo Clone()
        {
            // Copies the Value string to a new instance.
            StartPageNo cln = new StartPageNo();
            cln.Value = this.m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">開始ページ情報</param>
        /// <returns>Bool</returns>
        public bool Equals(StartPageNo obj)
        {
            // A null argument returns false at the end.
            if (obj != null)
            {
                // The page number is held as text, so one-sided null is unequal and two nulls are
                // equal.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Textual comparison: "1" and "01" are unequal even though both denote the
                    // same number.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion
    }


}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// コミュニケーション設定
    /// </summary>
    public class FunctionVersionSetting
    {
        #region プロパティ

        /// <summary>機能バージョン情報</summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FunctionVersionSetting()
        {
            // The nested version object starts null.
            this.m_FunctionVersion = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>コミュニケーション設定</returns>
        public FunctionVersionSetting Clone()
        {
            // A present FunctionVersion is copied through its Clone; a null one stays null.
            FunctionVersionSetting cln = new FunctionVersionSetting();
            if (this.m_FunctionVersion != null)
            {
                cln.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">コミュニケーション設定</param>
        /// <returns>Bool</returns>
        public bool Equals(FunctionVersionSetting obj)
        {
            if (obj != null)
            {
                // A version present on one side only makes the settings unequal.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else
                {
                    // Both present: FunctionVersion's Equals, called on the argument's value,
                    // decides.
                    if (this.m_FunctionVersion != null && obj.FunctionVersion != null
                        && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// FunctionVersion プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 印刷設定
    /// </summary>
    public class PageTypeSelectionItem
    {
        #region プロパティ

        /// <summary>種類リスト</summary>
        private PageTypeModeList m_PageTypeModeList;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PageTypeSelectionItem()
        {
            // The mode list starts null.
            this.m_PageTypeModeList = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public PageTypeSelectionItem Clone()
        {
            // A null list is left null in the clone; otherwise PageTypeModeList.Clone supplies the
            // copy.
            PageTypeSelectionItem cln = new PageTypeSelectionItem();
            if (this.m_PageTypeModeList != null)
            {
                cln.PageTypeModeList = this.m_PageTypeModeList.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(PageTypeSelectionItem obj)
        {
            if (obj != null)
            {
                // One-sided null list: unequal.
                if ((this.m_PageTypeModeList == null && obj.PageTypeModeList != null) || (this.m_PageTypeModeList != null && obj.PageTypeModeList == null))
                {
                    return false;
                }
                else
                {
                    // Both present: PageTypeModeList's Equals decides.
                    if (this.m_PageTypeModeList != null && obj.PageTypeModeList != null
                        && !obj.PageTypeModeList.Equals(this.m_PageTypeModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// PageTypeModeList プロパティ
        /// </summary>
        public PageTypeModeList PageTypeModeList
        {
            get { return this.m_PageTypeModeList; }
            set { this.m_PageTypeModeList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class JimonPatternIndex
    {
        #region プロパティ

        /// <summary>JimonPatternIndex値リスト</summary>
        private JimonPatternIndexValueList m_JimonPatternIndexValueList;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public JimonPatternIndex()
        {
            // The value list starts null.
            this.m_JimonPatternIndexValueList = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public JimonPatternIndex Clone()
        {
            // Copies the value list through its own Clone when present.
            JimonPatternIndex cln = new JimonPatternIndex();
            if (this.m_JimonPatternIndexValueList != null)
            {
                cln.JimonPatternIndexValueList = this.m_JimonPatternIndexValueList.Clone();
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(JimonPatternIndex obj)
        {
            if (obj != null)
            {
                // A value list on one side only returns false.
                if ((this.m_JimonPatternIndexValueList == null && obj.JimonPatternIndexValueList != null) || (this.m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList == null))
                {
                    return false;
                }
                else
                {
                    // Both present: JimonPatternIndexValueList's Equals decides.
                    if (this.m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList != null
                        && !obj.JimonPatternIndexValueList.Equals(this.m_JimonPatternIndexValueList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// JimonPatternIndexValueList プロパティ
        /// </summary>
        public JimonPatternIndexValueList JimonPatternIndexValueList
        {
            get { return this.m_JimonPatternIndexValueList; }
            set { this.m_JimonPatternIndexValueList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 地紋の角度
    /// </summary>
    public class JimonAngle
    {
        #region プロパティ

        /// <summary>値</summary>
        private string m_Value;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public JimonAngle()
        {
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>地紋の角度</returns>
        public JimonAngle Clone()
        {
            // Copies the angle string to a new instance.
            JimonAngle cln = new JimonAngle();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">地紋の角度</param>
        /// <returns>Bool</returns>
        public bool Equals(JimonAngle obj)
        {
            // A null argument returns false at the end.
            if (obj != null)
            {
                // The angle is text, so the one-sided-null test applies rather than any numeric
                // default.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    // Comparison is textual: "90" and "90.0" are unequal.
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion
    }
    /// <summary>
    /// 印刷設定
    /// </summary>
    public class Duplex
    {
        #region プロパティ
        /// <summary>値</summary>
        private string m_Value;
        /// <summary>機能が保護されているかどうかの情報</summary>
        private string m_Protect;
        /// <summary>両面印刷選択アイテム</summary>
        private DuplexSelectionItem m_DuplexSelectionItem;
        #endregion
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Duplex()
        {
            // Only the selection item is set explicitly; Value and Protect start null as field
            // defaults.
            this.m_DuplexSelectionItem = null;
        }
        #region パブリックメソッド
        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>印刷設定</returns>
        public Duplex Clone()
        {
            // Both strings are copied by reference; the selection item is copied through
            // DuplexSelectionItem.Clone when present.
            Duplex cln = new Duplex();
            cln.Value = this.m_Value;
            cln.Protect = this.m_Protect;
            if (this.m_DuplexSelectionItem != null)
            {
                cln.DuplexSelectionItem = this.m_DuplexSelectionItem.Clone();
            }
            return cln;
        }
        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">印刷設定</param>
        /// <returns>Bool</returns>
        public bool Equals(Duplex obj)
        {
            // A null argument returns false; otherwise Value, Protect and the selection item are
            // checked in that order, stopping at the first mismatch.
            if (obj != null)
            {
                // Value present on one side only: unequal.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // Protect is a string, compared with the same null rule and then case-sensitively.
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Protect != null && obj.Protect != null
                        && !obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }
                // Selection item present on one side only: unequal.
                if ((this.m_DuplexSelectionItem == null && obj.DuplexSelectionItem != null) || (this.m_DuplexSelectionItem != null && obj.DuplexSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    // Both present: DuplexSelectionItem's Equals decides.
                    if (this.m_DuplexSelectionItem != null && obj.DuplexSelectionItem != null
                        && !obj.DuplexSelectionItem.Equals(this.m_DuplexSelectionItem))
                    {
                        return false;
                    }
                }
                // Reached when all three fields match under the null-aware rules.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Value プロパティ
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        /// <summary>
        /// Protect プロパティ
        /// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        /// <summary>
        /// DuplexSelectionItem プロパティ
        /// </summary>
        public DuplexSelectionItem DuplexSelectionItem
        {
            get { return this.m_DuplexSelectionItem; }
            set { this.m_DuplexSelectionItem = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// オペレーションリスト
    /// </summary>
    public class OperationList
    {
        #region プロパティ

        /// <summary>遅延印刷オペレーション</summary>
        private Operation[] m_Operation;

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OperationList()
        {
            // The operation array starts null; ArraySize reports "0" in that state.
            this.m_Operation = null;
        }

        #region パブリックメソッド

        /// <summary>
        /// Clone メソッド
        /// </summary>
        /// <returns>遅延印刷機能情報</returns>
        public OperationList Clone()
        {
            // Unlike the string lists, each element is copied through Operation.Clone, so the
            // clone does not share element objects with this list.
            OperationList cln = new OperationList();
            if (this.m_Operation != null)
            {
                cln.Operation = new Operation[this.m_Operation.Length];
                for (int i = 0; i < this.m_Operation.Length; i++)
                {
                    // Null elements are not cloned and stay null at the same index in the copy.
                    if (this.m_Operation[i] != null)
                    {
                        cln.Operation[i] = this.m_Operation[i].Clone();
                    }
                }
            }
            return cln;
        }

        /// <summary>
        /// Equals メソッド
        /// </summary>
        /// <param name="obj">遅延印刷機能情報</param>
        /// <returns>Bool</returns>
        public bool Equals(OperationList obj)
        {
            // A null argument returns false at the end; otherwise the arrays are compared below.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array against a non-null one, even an empty one, is unequal.
                    if ((this.m_Operation == null && obj.Operation != null) || (this.m_Operation != null && obj.Operation == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_Operation != null && obj.Operation != null)
                        {
                            // Lengths must match before the elements are compared, which keeps
                            // obj's array index in range.
                            if (this.m_Operation.Length != obj.Operation.Length)
                            {
                                return false;
                            }
                            for (int i = 0; i < this.m_Operation.Length; i++)
                            {
                                // A null at an index on one side only returns false; order
                                // matters.
                                if ((this.m_Operation[i] == null && obj.Operation[i] != null) || (this.m_Operation[i] != null && obj.Operation[i] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    // Both elements present: Operation's Equals, called on the
                                    // argument's element, decides.
                                    if (this.m_Operation[i] != null && obj.Operation[i] != null
                                        && !obj.Operation[i].Equals(this.m_Operation[i]))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                // True when both arrays are null, or same length with every position matching.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 遅延印刷オペレーションに値を追加
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>追加した値の番号</returns>
        public int Add(Operation target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (this.m_Operation == null)
            {
                this.m_Operation = new Operation[0];
            }

            // A new array one slot longer receives the existing elements.
            Operation[] tmpArray = new Operation[this.m_Operation.Length + 1];
            for (int i = 0; i < this.m_Operation.Length; i++)
            {
                if (this.m_Operation[i] != null)
                {
                    // Every existing element is cloned again on each Add, so Operation objects
                    // read earlier through the Operation getter are no longer the ones held by the
                    // list.
                    tmpArray[i] = this.m_Operation[i].Clone();
                }
            }
            // The target is cloned before storing, so later changes to the caller's object do not
            // reach the list; target must not be null because Clone is called on it.
            tmpArray[this.m_Operation.Length] = target.Clone();
            this.m_Operation = tmpArray;
            // Returns the index of the new element: adding to a two-element list returns 2.
            return this.m_Operation.Length - 1;
        }

        /// <summary>
        /// 遅延印刷オペレーションの値を削除
        /// </summary>
        /// <param name="target">削除する番号</param>
        public void RemoveAt(int target)
        {
            // No array: nothing to remove, the call returns.
            if (this.m_Operation == null)
            {
                return;
            }
            else if (target < 0 || target >= this.m_Operation.Length)
            {
                // Out-of-range indexes are ignored without an exception.
                return;
            }
            int cnt = 0;
            // The replacement array is one shorter; removing the only element leaves an empty
            // array rather than null.
            Operation[] tmpArray = new Operation[this.m_Operation.Length - 1];
            for (int i = 0; i < this.m_Operation.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Operation[i] != null && cnt < tmpArray.Length)
                    {
                        // Kept elements are cloned into their new slots. Example: [A,B,C] with
                        // target 1 gives clones of A and C at indexes 0 and 1; null elements stay
                        // null.
                        tmpArray[cnt] = this.m_Operation[i].Clone();
                    }
                    cnt++;
                }
            }
            // The old array is dropped from the list; elements previously read from it are no
            // longer part of the list.
            this.m_Operation = tmpArray;
        }
        /// <summary>
        /// 遅延印刷オペレーション配列数プロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Operation == null)
                {
                    return "0";
                }
                // The length is returned as text, for example "2".
                return this.m_Operation.Length.ToString();
            }
            // Values written here are ignored; the empty setter makes ArraySize a read/write
            // property, which XmlSerializer requires before it includes it.
            set { }
        }

        /// <summary>
        /// 遅延印刷オペレーションキーOperationを設定、取得
        /// </summary>
        [System.Xml.Serialization.XmlElement("Operation")]
        public Operation[] Operation
        {
            // The getter returns the live array, so assignments into it bypass the cloning done by
            // Add and RemoveAt. XmlElement("Operation") makes each element serialize as a separate
            // Operation element with no wrapper.
            get { return this.m_Operation; }
            set { this.m_Operation = value; }
        }
        #endregion
    }
}
