/*
 * Keeps an ordered array of interpreter entries that may be null and offers deep copy,
 * element-wise equality, append and remove-by-index. Add and RemoveAt never resize in place: each
 * builds a new array and clones every surviving element into it, so entries held by callers are
 * never the ones stored. ArraySize reports the element count as text and ignores assignments. The
 * InterpreterInfo property exposes the raw array, and its XmlElement attribute makes XmlSerializer
 * write one InterpreterInfo element per entry with no wrapping element.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    using System.Xml.Serialization;

    /// <summary>
    /// インタプリタ情報が含まれます。</summary>
    public class InterpreterInfoList
    {
        /// <summary>
        /// インタープリタ情報が含まれます。</summary>
        private InterpreterInfo[] m_InterpreterInfo;

        /// <summary>
        /// コンストラクタ</summary>
        public InterpreterInfoList()
        {
            // Null means no array at all. This differs from an empty array, and Equals tells the
            // two apart.
            this.m_InterpreterInfo = null;
        }

        /// <summary>
        /// インタプリタ情報が含まれます。</summary>
        /// <returns>複製した　InterpreterInfoList</returns>
        public InterpreterInfoList Clone()
        {
            // The copy keeps the original length and its null slots. Only non-null entries are
            // cloned, since Clone cannot be called on null.
            InterpreterInfoList tmp = new InterpreterInfoList();
            if (this.m_InterpreterInfo != null)
            {
                tmp.InterpreterInfo = new InterpreterInfo[this.m_InterpreterInfo.Length];
                for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
                {
                    if (this.m_InterpreterInfo[i] != null)
                    {
                        tmp.InterpreterInfo[i] = this.m_InterpreterInfo[i].Clone();
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// オブジェクトの比較を行います。</summary>
        /// <param name="obj">比較される　InterpreterInfoList</param>
        /// <returns>比較結果</returns>
        public bool Equals(InterpreterInfoList obj)
        {
            // Arrays are equal when both are null, or when they have the same length and each
            // position holds either null on both sides or entries that InterpreterInfo.Equals
            // matches.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array against an empty array is unequal, even though ArraySize
                    // reports "0" for both.
                    if ((this.m_InterpreterInfo == null && obj.InterpreterInfo != null) || (this.m_InterpreterInfo != null && obj.InterpreterInfo == null))
                    {
                        return false;
                    }
                    else if (this.m_InterpreterInfo != null && obj.InterpreterInfo != null)
                    {
                        // Lengths are compared before the loop so that indexing
                        // obj.InterpreterInfo[i] cannot run past its end.
                        if (this.m_InterpreterInfo.Length != obj.InterpreterInfo.Length)
                        {
                            return false;
                        }

                        // Order matters. Example: [A, B] against [B, A] fails at index 0.
                        for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
                        {
                            if ((this.m_InterpreterInfo[i] == null && obj.InterpreterInfo[i] != null) || (this.m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] == null))
                            {
                                return false;
                            }
                            else if ((this.m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] != null) && !obj.InterpreterInfo[i].Equals(this.m_InterpreterInfo[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                // Reached when both arrays are null or when every position matched.
                return true;
            }

            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// indexを追加し、m_InterpreterInfo配列に値を追加する。</summary>
        /// <param name="target">追加する要素</param>
        /// <returns>ベクター</returns>
        public int Add(InterpreterInfo target)
        {
            // The first Add on a null array starts from an empty one, so the new element lands at
            // index 0.
            if (this.m_InterpreterInfo == null)
            {
                this.m_InterpreterInfo = new InterpreterInfo[0];
            }

            // The array grows by exactly one per call. Each Add reallocates and recopies
            // everything, so n calls do work proportional to n squared.
            InterpreterInfo[] tmp = new InterpreterInfo[this.m_InterpreterInfo.Length + 1];

            for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
            {
                if (this.m_InterpreterInfo[i] != null)
                {
                    // Existing entries are cloned again rather than moved. Any reference a caller
                    // got earlier from InterpreterInfo no longer points into the list after this
                    // call.
                    tmp[i] = this.m_InterpreterInfo[i].Clone();
                }
            }

            // Storing a clone means later changes to target do not reach the list. target must not
            // be null, since its Clone is called.
            tmp[this.m_InterpreterInfo.Length] = target.Clone();
            this.m_InterpreterInfo = tmp;

            // Returns the index of the new entry. Example: adding to a two-element list gives 2.
            return this.m_InterpreterInfo.Length - 1;
        }

        /// <summary>
        /// InterpreterInfoListによって、リストからオブジェクトを削除する。</summary>
        /// <param name="target">p削除するオブジェクト</param>
        public void RemoveAt(int target)
        {
            // Removing from a list that has no array is a no-op.
            if (this.m_InterpreterInfo == null)
            {
                return;
            }

            // An index outside the range 0 to Length - 1 is ignored silently, with no exception.
            if (target < 0 || target >= this.m_InterpreterInfo.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 1 from [A, B, C] makes a two-slot array. i=0 writes A to
            // slot 0, i=1 is skipped, and i=2 writes C to slot 1.
            InterpreterInfo[] tmp = new InterpreterInfo[this.m_InterpreterInfo.Length - 1];
            for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
            {
                if (target != i)
                {
                    // Null entries leave their slot null, but index still advances so later
                    // entries keep their relative order.
                    if (this.m_InterpreterInfo[i] != null && index < tmp.Length)
                    {
                        tmp[index] = this.m_InterpreterInfo[i].Clone();
                    }

                    index++;
                }
            }

            // Removing the last remaining entry leaves an empty array, not null.
            this.m_InterpreterInfo = tmp;
        }

        /// <summary>
        /// Gets or sets インタプリタ情報の配列サイズ。 </summary>
        public string ArraySize
        {
            // Assigned values are discarded, so the size always comes from the array itself.
            set
            {
            }

            get
            {
                // Both a null array and an empty array report "0".
                if (this.m_InterpreterInfo == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_InterpreterInfo.Length.ToString();
                }
            }
        }

        /// <summary>
        /// Gets or sets インタープリタ情報が含まれます。</summary>
        [XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo
        {
            // The array is stored as given, not copied. Later changes the caller makes to its
            // elements show up in this list.
            set
            {
                this.m_InterpreterInfo = value;
            }

            get
            {
                return this.m_InterpreterInfo;
            }
        }
    }
}
