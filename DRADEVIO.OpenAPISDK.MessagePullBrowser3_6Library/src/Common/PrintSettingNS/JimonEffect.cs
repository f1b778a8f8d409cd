/*
 * Pairs a string Value with a JimonEffectSelectionItem for a print-setting option. Clone shares
 * the string and copies the nested item through its own Clone. Equals checks Value first and then
 * the item, applying to each the rule that two nulls match and a single null does not.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 写真備考欄エフェクト選択可能項目
    /// </summary>
    public class JimonEffect
    {
    
        #region private field
        /// <summary>
        /// value属性
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// 写真備考欄エフェクト選択可能項目
        /// </summary>
        private JimonEffectSelectionItem m_JimonEffectSelectionItem;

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
        /// 写真備考欄エフェクト選択可能項目
        /// </summary>
        public JimonEffectSelectionItem JimonEffectSelectionItem
        {
            get
            {
                return m_JimonEffectSelectionItem;
            }
            set
            {
                m_JimonEffectSelectionItem = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JimonEffectクラスのデフォルトコンストラクタです．
        /// </summary>
        public JimonEffect()
        {
            // JimonEffectSelectionItem
            m_JimonEffectSelectionItem = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// JimonEffectのコピーです
        /// </summary>
        /// <returns>コピーしたJimonEffect</returns>
        public JimonEffect Clone()
        {
            // The constructor leaves the nested item null, so a null source item stays null in the
            // copy.
            JimonEffect tmpJimonEffect = new JimonEffect();
            // Value
            tmpJimonEffect.Value = m_Value;
            // JimonEffectSelectionItem
            if(m_JimonEffectSelectionItem != null)
            {
                // The copy gets the item returned by JimonEffectSelectionItem.Clone instead of
                // sharing this object's reference.
                tmpJimonEffect.JimonEffectSelectionItem = m_JimonEffectSelectionItem.Clone();
            }
            return tmpJimonEffect;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JimonEffectクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonEffect obj)
        {
            // A null argument is never equal and is rejected before any property access.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // Value is checked first, so one null and one non-null Value return false before
                // the nested item is looked at.
                if (m_Value != null && obj.Value == null ||
                    m_Value == null && obj.Value != null)
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    // The two strings are compared ordinally and case-sensitively.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // The nested item follows the same null rule as Value.
                if (m_JimonEffectSelectionItem != null && obj.JimonEffectSelectionItem == null ||
                    m_JimonEffectSelectionItem == null && obj.JimonEffectSelectionItem != null)
                {
                    return false;
                }
                else if (m_JimonEffectSelectionItem != null && obj.JimonEffectSelectionItem != null)
                {
                    // Whether the nested items match is decided by the argument item's Equals.
                    if (!obj.JimonEffectSelectionItem.Equals(m_JimonEffectSelectionItem))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Both fields matched, with a pair of nulls counted as matching.
            return true;
        }
        #endregion

    }
}
