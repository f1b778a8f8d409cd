/*
 * Combines a string Value with a JimonNumberFormSelectionItem describing a print-setting choice.
 * Clone builds a new holder that reuses the string and receives a copy of the nested item from
 * that item's Clone. Equals compares Value and then the nested item, returning false at the first
 * difference; two nulls match, and one null against a non-null does not.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 写真番号刻印形式選択可能項目
    /// </summary>
    public class JimonNumberForm
    {
    
        #region private field
        /// <summary>
        /// value属性
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// 写真番号刻印形式選択可能項目
        /// </summary>
        private JimonNumberFormSelectionItem m_JimonNumberFormSelectionItem;

        #endregion
        #region property
        /// <summary>
        /// value属性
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
        /// 写真番号刻印形式選択可能項目
        /// </summary>
        public JimonNumberFormSelectionItem JimonNumberFormSelectionItem
        {
            get
            {
                return m_JimonNumberFormSelectionItem;
            }
            set
            {
                m_JimonNumberFormSelectionItem = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JimonNumberFormクラスのデフォルトコンストラクタです．
        /// </summary>
        public JimonNumberForm()
        {
            // JimonNumberFormSelectionItem
            m_JimonNumberFormSelectionItem = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// JimonNumberFormのコピーです
        /// </summary>
        /// <returns>コピーしたJimonNumberForm</returns>
        public JimonNumberForm Clone()
        {
            // The nested item is null after construction, so the copy keeps it null when this
            // object's item is null.
            JimonNumberForm tmpJimonNumberForm = new JimonNumberForm();
            // Value
            tmpJimonNumberForm.Value = m_Value;
            // JimonNumberFormSelectionItem
            if(m_JimonNumberFormSelectionItem != null)
            {
                // The item is copied through its own Clone, so the copy does not share this
                // object's item reference.
                tmpJimonNumberForm.JimonNumberFormSelectionItem = m_JimonNumberFormSelectionItem.Clone();
            }
            return tmpJimonNumberForm;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JimonNumberFormクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonNumberForm obj)
        {
            // Passing null returns false instead of throwing.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // A Value present on only one side is a mismatch; for example, "x" against null
                // returns false before the nested item is checked.
                if (m_Value != null && obj.Value == null ||
                    m_Value == null && obj.Value != null)
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    // The strings must be equal ordinally, including case.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // The nested item has the same null rule: both absent passes, one absent fails.
                if (m_JimonNumberFormSelectionItem != null && obj.JimonNumberFormSelectionItem == null ||
                    m_JimonNumberFormSelectionItem == null && obj.JimonNumberFormSelectionItem != null)
                {
                    return false;
                }
                else if (m_JimonNumberFormSelectionItem != null && obj.JimonNumberFormSelectionItem != null)
                {
                    // When both items exist, the argument item's Equals decides the result.
                    if (!obj.JimonNumberFormSelectionItem.Equals(m_JimonNumberFormSelectionItem))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Value and nested item both matched, or were null on both sides.
            return true;
        }
        #endregion

    }
}
