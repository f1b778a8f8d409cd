/*
 * Wraps the single string Value of the per-set output setting for the close-screen request. Clone
 * copies the string into a new instance, and Equals compares it ordinally, with two nulls counting
 * as equal and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Assortmentデータのクラス定義(Assortment)
    /// </summary>
    public class Assortment
    {
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Assortment()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public Assortment Clone()
        {
            Assortment cloneInstance = new Assortment();

            // Strings are immutable, so the clone's Value is independent of this one.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(Assortment obj)
        {
            if (null != obj)
            {
                // Example: Value "0" here and "" in obj are both non-null, so they reach the
                // ordinal comparison below and differ.
                if (null == this.m_Value && null != obj.Value
                        || null != this.m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != this.m_Value && null != obj.Value)
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // Reached when both Values are null or equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> 部単位出力 </summary>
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
