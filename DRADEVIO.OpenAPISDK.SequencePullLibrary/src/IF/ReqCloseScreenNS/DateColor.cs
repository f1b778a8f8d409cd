/*
 * Wraps the single string Value for the color of the date stamp in the close-screen request. Clone
 * copies the string into a new instance. Equals compares it ordinally, treating two nulls as equal
 * and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// DateColorデータのクラス定義(DateColor)
    /// </summary>
    public class DateColor
    {
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateColor()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public DateColor Clone()
        {
            DateColor cloneInstance = new DateColor();

            // Immutable string, so sharing the reference gives the clone an independent value.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(DateColor obj)
        {
            if (null != obj)
            {
                // Only a pair with exactly one null fails here; two nulls fall through to return
                // true.
                if (null == this.m_Value && null != obj.Value
                        || null != this.m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != this.m_Value && null != obj.Value)
                {
                    // Ordinal comparison, so case and whitespace differences make the values
                    // unequal.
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
        /// <summary> 色 </summary>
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
