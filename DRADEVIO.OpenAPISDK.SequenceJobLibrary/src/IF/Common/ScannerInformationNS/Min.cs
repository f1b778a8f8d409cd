/*
 * Holds a minimum value as X and Y strings. Clone and Equals copy and compare both fields, and the
 * properties store values as given without checking them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// 最小値
    /// </summary>
    public class Min
    {
        #region メンバ宣言

        /// <summary>
        /// x軸
        /// </summary>
        private string m_X;

        /// <summary>
        /// y軸
        /// </summary>
        private string m_Y;
        
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Min()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns> 自身のディープ・コピー</returns>
        public Min Clone()
        {
            // The clone gets the same two string references, which is a full copy because strings
            // cannot be changed.
            Min clone = new Min();

            clone.X = m_X;
            clone.Y = m_Y;

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>
        public bool Equals(Min obj)
        {
            if (obj != null)
            {
                // Comparison is textual. One side null means unequal, and both null match.
                // Otherwise ordinal String.Equals is used, so "1" and "01" differ.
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
                // A null argument always counts as a difference.
                return false;
            }
        }

        #endregion

        #region プロパティ定義
        /// <summary>
        /// x軸
        /// </summary>
        public string X
        {
            // No range or numeric check is done; any string, including null, is accepted.
            set { m_X = value; }
            get { return m_X; }
        }

        /// <summary>
        /// ｙ軸
        /// </summary>
        public string Y
        {
            set { m_Y = value; }
            get { return m_Y; }
        }
        #endregion

    }
}
