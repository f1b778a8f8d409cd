/*
 * Wraps one nullable string, Value, with Clone and Equals helpers. Clone gives a new JimonEffect
 * the same Value. Equals treats null as a separate state: it matches only another null, and set
 * values must match exactly as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
#region JimonEffect
    /// <summary>
    /// JimonEffect
    /// </summary>
    public class JimonEffect
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        /// Backing field for Value. It starts null, and Equals treats null as a state of its own
        /// rather than as empty text.
        /// </summary>
        private string m_Value = null;


        #endregion

        #region コンストラクタ
        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>JimonEffect のインスタンス</returns>
        public JimonEffect Clone()
        {
            // 自身のクローンを作る
            JimonEffect target = new JimonEffect();
            // Copies the string reference; because strings are immutable, the clone is still
            // independent of later assignments to this instance.
            target.Value = this.m_Value;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">JimonEffect</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(JimonEffect obj)
        {
            // Comparing against a null object always yields false.
            if (obj != null)
            {

                // One Value null and the other set means unequal; both null passes on as equal.
                if (((this.m_Value == null) && (obj.Value != null)) ||
                    ((this.m_Value != null) && (obj.Value == null)))
                { return false; }
                // Both set: the comparison is ordinal, so values that differ only in case or
                // surrounding spaces are unequal.
                if ((this.m_Value != null) && (obj.Value != null) &&
                    (!obj.Value.Equals(this.m_Value)))
                { return false; }


                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Value
        /// </summary>
        public String Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }
        #endregion
    }
#endregion
}
