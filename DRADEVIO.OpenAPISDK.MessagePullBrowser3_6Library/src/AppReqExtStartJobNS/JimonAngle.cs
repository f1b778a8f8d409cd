/*
 * Holds one optional string value and offers a copy and a value comparison. Clone builds a new
 * instance carrying the same string. Equals treats two instances as equal when both values are
 * null or both hold equal strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// JimonAngleの説明
    /// </summary>
    public class JimonAngle
    {
        /// <summary>
        /// JimonAngleの値
        /// </summary>
        private string m_Value;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public JimonAngle()
        {
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製成功</returns>
        public JimonAngle Clone()
        {
            JimonAngle tmp = new JimonAngle();
            // Strings are immutable, so sharing the reference gives the copy the same value
            // without linking the two instances.
            tmp.Value = this.m_Value;

            return tmp;
        }

        /// <summary>
        /// Euqalメソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(JimonAngle obj)
        {
            // A null argument is never equal, even when this instance's value is null too.
            if (obj != null)
            {
                // Exactly one null side means unequal. When both are null, neither branch fires
                // and the method returns true.
                if ((this.m_Value == null && obj.Value != null)
                    || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets JimonAngleの値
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
