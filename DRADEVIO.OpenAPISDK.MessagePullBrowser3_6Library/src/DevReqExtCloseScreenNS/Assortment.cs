/*
 * Wraps one optional string value with a copy and a comparison method. Clone gives a new instance
 * the same string. Equals treats two null values as equal and compares non-null values as strings,
 * ordinally and case-sensitively.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// アセントの説明
    /// </summary>
    public class Assortment
    {
        /// <summary>
        /// アセントの値
        /// </summary>
        private string m_Value;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Assortment()
        {
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製成功</returns>
        public Assortment Clone()
        {
            Assortment tmp = new Assortment();
            // Because strings are immutable, sharing the reference makes an independent copy in
            // effect.
            tmp.Value = this.m_Value;

            return tmp;
        }

        /// <summary>
        /// Euqalメソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(Assortment obj)
        {
            // A null argument is never equal, even when this value is null.
            if (obj != null)
            {
                // When exactly one side is null, the result is false. Example: "x" against null.
                if ((this.m_Value == null && obj.Value != null)
                    || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                // Reached when both values are null or both are equal strings.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets アセントの値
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
