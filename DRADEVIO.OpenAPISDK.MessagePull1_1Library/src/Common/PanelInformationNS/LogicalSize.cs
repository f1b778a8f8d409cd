/*
 * Holds a horizontal and a vertical size, both kept as strings with no parsing or range check.
 * Clone copies both values into a new instance, and Equals compares them one field at a time,
 * treating two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        #region フィールド

        /// <summary>
        /// Backing fields for X and Y; they stay null until set, since the empty constructor
        /// assigns nothing.
        /// </summary>
        private string m_X;
        private string m_Y;

        #endregion

        #region アクセサ

        /// <summary>
        /// 横サイズ
        /// </summary>
        public string X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }

        /// <summary>
        /// 縦サイズ
        /// </summary>
        public string Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// LogicalSizeのコンストラクタ
        /// </summary>
        public LogicalSize()
        {
        }
        /// <summary>
        /// LogicalSizeクラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>LogicalSizeクラスのインスタンス</returns>
        public LogicalSize Clone()
        {
            // Strings are immutable, so sharing the same references gives a copy that is fully
            // independent of this instance.
            LogicalSize obj = new LogicalSize();

            obj.X = m_X;
            obj.Y = m_Y;

            return obj;
        }
        /// <summary>
        /// LogicalSizeクラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">LogicalSizeクラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false</returns>
        public bool Equals(LogicalSize obj)
        {
            // A null argument is never equal, even where an instance whose fields are both null
            // would otherwise match.
            if (obj != null)
            {
                //横サイズ
                if (m_X == null && obj.X != null)
                {
                    return false;
                }
                else if (m_X != null && obj.X == null)
                {
                    return false;
                }
                else if (m_X != null && obj.X != null)
                {
                    // string.Equals is ordinal and case-sensitive: "100" matches "100" but not
                    // "100 " or "0100".
                    if (!obj.X.Equals(m_X))
                    {
                        return false;
                    }
                }
                //縦サイズ
                if (m_Y == null && obj.Y != null)
                {
                    return false;
                }
                else if (m_Y != null && obj.Y == null)
                {
                    return false;
                }
                else if (m_Y != null && obj.Y != null)
                {
                    if (!obj.Y.Equals(m_Y))
                    {
                        return false;
                    }
                }
                // Reached only when X and Y each match or are null on both sides. This overload
                // does not override Object.Equals, so it runs only when the argument's static type
                // is LogicalSize.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
