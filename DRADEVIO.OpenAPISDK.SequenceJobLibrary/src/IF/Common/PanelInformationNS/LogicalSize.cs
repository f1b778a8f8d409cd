/*
 * Holds two axis lengths, X and Y, as strings, with Clone copying both and a typed Equals
 * comparing them as text. Since the lengths are not parsed, "210" and "210.0" count as different
 * values, and either field may stay null.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// LogicalSize
    /// 論理X軸・論理Y軸を表すクラス
    /// </summary>
    public class LogicalSize
    {
        /// <summary>論理X軸の長さ(mm単位) (0..1)</summary>
        private string m_X;
        /// <summary>論理Y軸の長さ(mm単位) (0..1)</summary>
        private string m_Y;

        /// <summary>
        /// LogicalSize
        /// メンバの初期化を行います。
        /// </summary>
        public LogicalSize()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public LogicalSize Clone()
        {
            // Sharing the string references gives an independent copy because strings are
            // immutable.
            LogicalSize tmp = new LogicalSize();
            tmp.X = this.m_X;
            tmp.Y = this.m_Y;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(LogicalSize obj)
        {
            // Returns false when the argument is null.
            if (obj != null)
            {
                // X must be null on both sides or equal text on both sides; a null on one side
                // only is a mismatch.
                if ((this.m_X == null && obj.X != null) ||
                    (this.m_X != null && obj.X == null))
                {
                    return false;
                }
                else if (this.m_X != null && 
                         obj.X != null && 
                         !obj.X.Equals(this.m_X))
                {
                    return false;
                }

                // Y uses the same rule and is checked only after X matched.
                if ((this.m_Y == null && obj.Y != null) ||
                    (this.m_Y != null && obj.Y == null))
                {
                    return false;
                }
                else if (this.m_Y != null && 
                         obj.Y != null && 
                         !obj.Y.Equals(this.m_Y))
                {
                    return false;
                }
                // True only when both X and Y passed.
                return true;
            }
            return false;
        }
        
        /// <summary>論理X軸の長さ(mm単位) (0..1)プロパティ</summary>
        public string X
        {
            get
            {
                return this.m_X;
            }
            set
            {
                this.m_X = value;
            }
        }
        /// <summary>論理Y軸の長さ(mm単位) (0..1)プロパティ</summary>
        public string Y
        {
            get
            {
                return this.m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
