/*
 * Holds an X and a Y value as strings. Clone and Equals copy and compare both fields, so callers
 * get value-style copies instead of sharing one instance.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS
{

    #region PhysicalSize

    /// <summary>
    /// 物理サイズ
    /// </summary>
    public class PhysicalSize
    {
        #region メンバ宣言
        /// <summary>
        /// X軸
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y軸
        /// </summary>
        private string m_Y;
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PhysicalSize()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns> 自身のディープ・コピー</returns>
        public PhysicalSize Clone()
        {
            // The two strings are assigned through the setters; strings are immutable, so the copy
            // is fully independent of this instance.
            PhysicalSize clone = new PhysicalSize();
            clone.X = m_X;
            clone.Y = m_Y;

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>
        public bool Equals(PhysicalSize obj)
        {
            if (obj != null)
            {
                // X and Y are compared as text, not as numbers. Null on one side only means
                // unequal, and both null match. Otherwise String.Equals is ordinal, so "10" and
                // "10.0" count as different sizes.
                if ((m_X == null) && (obj.X != null) ||
                    (m_X != null) && (obj.X == null))
                {
                    return false;
                }
                else if ((m_X != null) && (obj.X != null) &&
                         (!obj.X.Equals(m_X)))
                {
                    return false;
                }
                if ((m_Y == null) && (obj.Y != null) ||
                    (m_Y != null) && (obj.Y == null))
                {
                    return false;
                }
                else if ((m_Y != null) && (obj.Y != null) &&
                         (!obj.Y.Equals(m_Y)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // A null argument is always reported as a difference.
                return false;
            }
        }

        #endregion

        #region プロパティ定義
        /// <summary>
        /// X軸
        /// </summary>
        public string X
        {
            // Stored without parsing, so the value need not be numeric.
            set { m_X = value; }
            get { return m_X; }
        }

        /// <summary>
        /// Y軸
        /// </summary>
        public string Y
        {
            set { m_Y = value; }
            get { return m_Y; }
        }
        #endregion

    }
    #endregion

}
