/*
 * Wraps the single string Value of the copy guard setting for the close-screen request. Clone
 * copies the string into a new instance. Equals compares it ordinally: two nulls match, one null
 * does not, and a null argument gives false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// CopyGuardデータのクラス定義(CopyGuard)
    /// </summary>
    public class CopyGuard
    {
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyGuard()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public CopyGuard Clone()
        {
            CopyGuard cloneInstance = new CopyGuard();

            // The clone receives the same immutable string, so it stays independent of later
            // changes to this instance.
            cloneInstance.Value = this.m_Value;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(CopyGuard obj)
        {
            if (null != obj)
            {
                // Example: Value null here and "1" in obj, so the first operand of || is true and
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
        /// <summary> コピーガード設定 </summary>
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
