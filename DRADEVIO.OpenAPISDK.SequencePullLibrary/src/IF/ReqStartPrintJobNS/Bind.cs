/*
 * Holds the single Value attribute of a Bind element in a print-job start request. Clone
 * duplicates the value, and an Equals overload compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Bind要素
    /// </summary>
    public class Bind
    {
        /// <summary>
        ///  Value属性
        /// </summary>
        private string m_Value;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Bind()
            : base()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public Bind Clone()
        {
            Bind ret = new Bind();
            // Shares the immutable string, so the copy is independent.
            ret.Value = this.m_Value;

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(Bind obj)
        {
            // Null arguments fail. A null Value equals only another null Value.
            if (obj != null)
            {
                // Valueの比較
                if (((this.m_Value == null) && (obj.Value != null))
                    || ((this.m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                else if ((this.m_Value != null) && (obj.Value != null))
                {
                    // Case matters: "A" and "a" are different.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                // This overload is used only where the argument's static type is this Bind.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロパティ
        /// Value属性
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }
    }
}
