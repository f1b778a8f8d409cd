/*
 * Carries one optional string value together with a copy and a comparison method. Clone gives a
 * new instance the same string. Equals compares the values with null treated as a value of its
 * own, so two nulls match.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// パンチの説明
    /// </summary>
    public class Punch
    {
        /// <summary>
        /// パンチの値
        /// </summary>
        private string m_Value;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Punch()
        {
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製成功</returns>
        public Punch Clone()
        {
            Punch tmp = new Punch();
            // Sharing the string reference is enough for a copy, since strings are immutable.
            tmp.Value = this.m_Value;

            return tmp;
        }

        /// <summary>
        /// Euqalメソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(Punch obj)
        {
            // A null argument always yields false.
            if (obj != null)
            {
                // A null value equals only another null value. Example: "a" against null is false.
                if ((this.m_Value == null && obj.Value != null)
                    || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                // Both values are null, or both are equal strings compared ordinally; for example
                // "A" and "a" differ.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets 値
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
