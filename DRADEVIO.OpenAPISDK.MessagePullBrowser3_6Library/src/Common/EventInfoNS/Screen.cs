/*
 * Holds one optional screen ID string with a copy and an equality helper. Clone gives a new
 * instance the same ID. Equals matches two instances whose IDs are both null or equal strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// 操作パネル画面IDです。</summary>
    public class Screen
    {
        /// <summary>
        /// 操作パネル画面IDです。</summary>
        private string m_ID;

        /// <summary>
        /// コンストラクタ</summary>
        public Screen()
        {
        }

        /// <summary>
        /// 操作パネル画面IDです複製。</summary>
        /// <returns>複製された　Screen</returns>
        public Screen Clone()
        {
            Screen tmp = new Screen();
            // The ID is immutable text, so sharing the reference is enough for a copy.
            tmp.ID = this.m_ID;

            return tmp;
        }

        /// <summary>
        /// オブジェクトの比較を行います。</summary>
        /// <param name="obj">比較される　Screen</param>
        /// <returns>比較結果</returns>
        public bool Equals(Screen obj)
        {
            // A null argument returns false even if this ID is null.
            if (obj != null)
            {
                // Exactly one null ID means unequal. Two null IDs fall through to true.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                // Reached when the IDs are both null or equal under ordinal, case-sensitive
                // comparison.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets 操作パネル画面IDです。</summary>
        public string ID
        {
            set
            {
                this.m_ID = value;
            }

            get
            {
                return this.m_ID;
            }
        }
    }
}
