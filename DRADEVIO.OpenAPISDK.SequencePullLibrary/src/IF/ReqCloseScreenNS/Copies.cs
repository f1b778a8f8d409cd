/*
 * Wraps the number of copies as a string Value for the close-screen request. Clone copies the
 * string, and Equals compares it as text rather than as a number, with two nulls matching and a
 * null argument never matching.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Copiesデータのクラス定義(Copies)
    /// </summary>
    public class Copies
    {
        /// <summary>
        /// Held as text with no numeric check, so any string, empty or not, is accepted.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Copies()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public Copies Clone()
        {
            Copies cloneInstance = new Copies();

            // The immutable string is shared, which is safe for a value that cannot change.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(Copies obj)
        {
            if (null != obj)
            {
                if (null == this.m_Value && null != obj.Value
                        || null != this.m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != this.m_Value && null != obj.Value)
                {
                    // Text comparison, so "3" and "03" count as different copy counts even though
                    // they name the same number.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> コピー部数 </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
    }
}
