/*
 * Wraps a single optional string with a copy helper and a null-aware equality check. Clone hands
 * the same string to a fresh instance. Equals returns true only for a non-null argument whose
 * value matches this one, with two nulls counting as a match.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// JimonStartNumberの説明
    /// </summary>
    public class JimonStartNumber
    {
        /// <summary>
        /// JimonStartNumberの値
        /// </summary>
        private string m_Value;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public JimonStartNumber()
        {
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製成功</returns>
        public JimonStartNumber Clone()
        {
            JimonStartNumber tmp = new JimonStartNumber();
            // The string reference is shared, which is enough because a string cannot change after
            // it is made.
            tmp.Value = this.m_Value;

            return tmp;
        }

        /// <summary>
        /// Euqalメソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(JimonStartNumber obj)
        {
            // Passing null returns false at the end, whatever this instance holds.
            if (obj != null)
            {
                // This handles the case where one value is null and the other is not. Example:
                // null against "1" is false, and null against null falls through to true.
                if ((this.m_Value == null && obj.Value != null)
                    || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                // Reached when both values are null or both hold strings that string.Equals finds
                // equal, an ordinal and case-sensitive test.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets JimonStartNumberの値
        /// </summary>
        public string Value
        {
            set
            {
                this.m_Value = value;
            }

            get
            {
                return this.m_Value;
            }
        }
    }
}
