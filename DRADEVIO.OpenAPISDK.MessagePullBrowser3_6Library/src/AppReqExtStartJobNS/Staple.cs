/*
 * Holds a single string Value for a start-job setting, with Clone to make a separate holder and
 * Equals to compare two holders by content, where null matches only null.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// ステープル数
    /// </summary>
    public class Staple
    {
    
        #region private field
        /// <summary>
        /// value属性
        /// </summary>
        private string m_Value;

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

        #endregion
    
        #region constructor
        /// <summary>
        /// Stapleクラスのデフォルトコンストラクタです．
        /// </summary>
        public Staple()
        {
            // No Action
        }
    
        #endregion
        #region method
        /// <summary>
        /// Stapleのコピーです
        /// </summary>
        /// <returns>コピーしたStaple</returns>
        public Staple Clone()
        {
            // Only the reference is copied; since strings are immutable, reassigning Value on the
            // copy never affects the original.
            Staple tmpStaple = new Staple();
            // Value
            tmpStaple.Value = m_Value;
            return tmpStaple;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象Stapleクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(Staple obj)
        {
            // Comparing against null yields false rather than throwing.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // A null Value on one side and a non-null Value on the other counts as a mismatch.
                if (m_Value != null && obj.Value == null ||
                    m_Value == null && obj.Value != null)
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    // The comparison is ordinal and case-sensitive, so "2" and "2 " are different
                    // values.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // A pair of null values or a pair of equal strings ends here as a match.
            return true;
        }
        #endregion

    }
}
