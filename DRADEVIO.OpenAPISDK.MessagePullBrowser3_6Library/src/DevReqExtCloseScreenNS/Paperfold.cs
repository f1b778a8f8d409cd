/*
 * Pairs two optional parts, a mode and a value, each an object with its own Clone and Equals.
 * Clone builds a new instance and copies each part through that part's Clone when it is present.
 * Equals checks the mode first and then the value, and it delegates non-null comparisons to the
 * parts' own Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// 折り方の説明
    /// </summary>
    public class Paperfold
    {
        /// <summary>
        /// 折り方のモード
        /// </summary>
        private PaperfoldMode m_PaperfoldMode;

        /// <summary>
        /// 折り方の値
        /// </summary>
        private PaperfoldValue m_PaperfoldValue;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Paperfold()
        {
            // Both parts start as null, and Clone keeps that state for any part the source lacks.
            this.m_PaperfoldMode = null;
            this.m_PaperfoldValue = null;
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製成功</returns>
        public Paperfold Clone()
        {
            Paperfold tmp = new Paperfold();

            // Each part is cloned only when present, since calling Clone on null would throw.
            if (this.m_PaperfoldMode != null)
            {
                // Copying through the part's Clone means that later changes to the part on one
                // instance do not show in the other.
                tmp.PaperfoldMode = this.m_PaperfoldMode.Clone();
            }

            if (this.m_PaperfoldValue != null)
            {
                tmp.PaperfoldValue = this.m_PaperfoldValue.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// Euqalメソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(Paperfold obj)
        {
            // A null argument skips both checks and returns false.
            if (obj != null)
            {
                // A part missing on one side only makes the instances unequal. Missing on both
                // sides counts as a match.
                if ((this.m_PaperfoldMode == null && obj.PaperfoldMode != null)
                    || (this.m_PaperfoldMode != null && obj.PaperfoldMode == null))
                {
                    return false;
                }
                else if (this.m_PaperfoldMode != null && obj.PaperfoldMode != null && !obj.PaperfoldMode.Equals(this.m_PaperfoldMode))
                {
                    return false;
                }

                // The value part is compared only after the mode part has matched.
                if ((this.m_PaperfoldValue == null && obj.PaperfoldValue != null)
                    || (this.m_PaperfoldValue != null && obj.PaperfoldValue == null))
                {
                    return false;
                }
                else if (this.m_PaperfoldValue != null && obj.PaperfoldValue != null && !obj.PaperfoldValue.Equals(this.m_PaperfoldValue))
                {
                    return false;
                }

                // Both parts matched, either as null pairs or through their own Equals.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets 折り方のモード
        /// </summary>
        public PaperfoldMode PaperfoldMode
        {
            set
            {
                // The setter stores the reference as given, so this instance and the caller share
                // the same mode object.
                this.m_PaperfoldMode = value;
            }

            get
            {
                return this.m_PaperfoldMode;
            }
        }

        /// <summary>
        /// Gets or sets 折り方の値
        /// </summary>
        public PaperfoldValue PaperfoldValue
        {
            set
            {
                // The value object is stored by reference, not copied, so later changes the caller
                // makes to it show here too.
                this.m_PaperfoldValue = value;
            }

            get
            {
                return this.m_PaperfoldValue;
            }
        }
    }
}
