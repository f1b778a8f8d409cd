/*
 * Wraps the single string Value for the date stamp position in the close-screen request. Clone
 * copies the string into a new instance. Equals compares it ordinally, treating two nulls as equal
 * and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// DatePositionデータのクラス定義(DatePosition)
    /// </summary>
    public class DatePosition
    {
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DatePosition()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public DatePosition Clone()
        {
            DatePosition cloneInstance = new DatePosition();

            // The immutable string is shared, so the clone's position value cannot change through
            // this instance.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(DatePosition obj)
        {
            if (null != obj)
            {
                // A pair with exactly one null fails immediately; a pair with both null passes to
                // return true.
                if (null == this.m_Value && null != obj.Value
                        || null != this.m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != this.m_Value && null != obj.Value)
                {
                    // Ordinal text comparison, so any difference in spelling or letter case makes
                    // the positions unequal.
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
        /// <summary> 日付-印字位置 </summary>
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
