/*
 * Holds a Value string, a Protect string and an optional nested AssortmentSelectionItem. Clone
 * copies the two strings and makes a copy of the nested item through that item's own Clone. Equals
 * compares Value, then Protect, then the nested item, returning false at the first mismatch. The
 * nested item's comparison is handled by its own Equals. A missing item is preserved by Clone and
 * matches only another missing item.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
#region Assortment

    /// <summary>
    /// Assortment
    /// </summary>
    public class Assortment
    {
        #region 定数

        #endregion

        #region メンバ

        /// <summary>
        ///     値
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Backing field for Protect; null when unset, and Equals treats null as different from any
        /// text.
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Optional nested item; null means absent, which both Clone and Equals handle as a state
        /// of its own.
        /// </summary>
        private AssortmentSelectionItem m_AssortmentSelectionItem;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///     Assortmentの初期化
        /// </summary>
        public Assortment()
        {
            // Sets the item to null explicitly, which is also the field's default value, so a new
            // instance starts with no item.
            m_AssortmentSelectionItem = null;
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>Assortment のインスタンス</returns>
        public Assortment Clone()
        {
            // 自身のクローンを作る
            Assortment target = new Assortment();
            // The two strings are copied by reference; immutability makes this equivalent to a
            // copy.
            target.Value = m_Value;
            target.Protect = m_Protect;
            // Guards against calling Clone on a null item; without a source item the clone's item
            // stays null.
            if (m_AssortmentSelectionItem != null)
            {
                // The clone receives whatever AssortmentSelectionItem.Clone returns rather than
                // this instance's reference.
                target.AssortmentSelectionItem = m_AssortmentSelectionItem.Clone();
            }
            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Assortment</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(Assortment obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Value must be null on both sides or set on both; set values then match only as
                // identical text.
                if (((m_Value == null) && (obj.Value != null)) ||
                    ((m_Value != null) && (obj.Value == null)))
                { return false; }
                if ((m_Value != null) && (obj.Value != null) &&
                    (!obj.Value.Equals(m_Value)))
                { return false; }
                // Protect is checked after Value with the same two-step rule.
                if (((m_Protect == null) && (obj.Protect != null)) ||
                    ((m_Protect != null) && (obj.Protect == null)))
                { return false; }
                if ((m_Protect != null) && (obj.Protect != null) &&
                    (!obj.Protect.Equals(m_Protect)))
                { return false; }
                // Presence of the nested item must agree: absent on one side and present on the
                // other is a mismatch.
                if (((m_AssortmentSelectionItem == null) && (obj.AssortmentSelectionItem != null)) ||
                    ((m_AssortmentSelectionItem != null) && (obj.AssortmentSelectionItem == null)))
                { return false; }
                // Both items present: the result comes from AssortmentSelectionItem.Equals, called
                // on the argument's item.
                if ((m_AssortmentSelectionItem != null) && (obj.AssortmentSelectionItem != null) &&
                    (!obj.AssortmentSelectionItem.Equals(m_AssortmentSelectionItem)))
                { return false; }
                // Reached only when both strings and the nested item all matched.
                return true;
            }
            return false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// AssortmentSelectionItem
        /// </summary>
        public AssortmentSelectionItem AssortmentSelectionItem
        {
            // Stores the reference as given, without cloning, so the caller and this instance
            // share the item.
            set { m_AssortmentSelectionItem = value; }
            get { return m_AssortmentSelectionItem; }
        }

        #endregion
    }

#endregion
}
