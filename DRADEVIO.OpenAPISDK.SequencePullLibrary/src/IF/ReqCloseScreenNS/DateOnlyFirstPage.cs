/*
 * Wraps the single string Value of the setting that limits the date stamp to the first page, for
 * the close-screen request. Clone copies the string into a new instance. Equals compares it
 * ordinally: two nulls match, one null does not, and a null argument gives false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// DateOnlyFirstPageデータのクラス定義(DateOnlyFirstPage)
    /// </summary>
    public class DateOnlyFirstPage
    {
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateOnlyFirstPage()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage cloneInstance = new DateOnlyFirstPage();

            // Immutable string, so the clone holds an independent value after the copy.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(DateOnlyFirstPage obj)
        {
            if (null != obj)
            {
                // Example: Value "1" here and null in obj, so the second operand of || is true and
                // the method returns false.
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
                // Both Values are null or equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> 1ページ目印刷設定 </summary>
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
