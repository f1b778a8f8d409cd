/*
 * Models a Bind element that has Value and Protect strings and an optional BindSelectionItem.
 * Clone copies the whole tree, down through BindSelectionItem to its BindModeList array. Equals
 * compares that same tree field by field and returns false at the first difference. Two Binds
 * therefore match only when both strings and every nested BindMode entry agree.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Bind要素
    /// </summary>
    public class Bind
    {
        /// <summary>
        /// Value属性
        /// </summary>
        private string m_Value;

        /// <summary>
        /// 保護属性
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// BindSelectionItem要素
        /// </summary>
        private BindSelectionItem m_BindSelectionItem;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Bind()
        {
            // BindSelectionItem要素は電文に含まれていない項目を個別に設定できるように
            // 処理の最後に個別に設定
            // ここではnullに
            m_BindSelectionItem = null;
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public Bind Clone()
        {
            // Strings are copied by reference, which is enough because they are immutable.
            Bind ret = new Bind();
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // Only a present BindSelectionItem is cloned; a null one stays null in the copy. As a
            // result, source and copy share no nested objects.
            if (this.m_BindSelectionItem != null)
            {
                ret.BindSelectionItem = this.m_BindSelectionItem.Clone();
            }

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(Bind obj)
        {
            // A null argument gives false. The order of checks is Value, then Protect, then
            // BindSelectionItem.
            if (obj != null)
            {
                // Valueの比較
                if (((this.m_Value == null) && (obj.Value != null))
                    || ((this.m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                else if ((this.m_Value != null) && (obj.Value != null))
                {
                    // Ordinal, case-sensitive string equality; two nulls count as equal.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                // Protectの比較
                if (((this.m_Protect == null) && (obj.Protect != null))
                    || ((this.m_Protect != null) && (obj.Protect == null)))
                {
                    return false;
                }
                else if ((this.m_Protect != null) && (obj.Protect != null))
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                // BindSelectionItemの比較
                if (((this.m_BindSelectionItem == null) && (obj.BindSelectionItem != null))
                    || ((this.m_BindSelectionItem != null) && (obj.BindSelectionItem == null)))
                {
                    return false;
                }
                else if ((this.m_BindSelectionItem != null) && (obj.BindSelectionItem != null))
                {
                    // Hands off to BindSelectionItem.Equals and then BindModeList.Equals. Two
                    // Binds with equal strings still differ when their BindMode arrays hold
                    // different entries, or the same entries in another order.
                    if (!obj.BindSelectionItem.Equals(this.m_BindSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロパティ
        /// Value属性
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// プロパティ
        /// 保護属性
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }

            set
            {
                m_Protect = value;
            }
        }

        /// <summary>
        /// プロパティ
        /// BindSelectionItem要素
        /// </summary>
        public BindSelectionItem BindSelectionItem
        {
            get
            {
                return m_BindSelectionItem;
            }

            set
            {
                // Stores the reference as given, without copying. A caller that keeps the object
                // can still change what this Bind holds; use Clone for an independent copy.
                m_BindSelectionItem = value;
            }
        }
    }
}
