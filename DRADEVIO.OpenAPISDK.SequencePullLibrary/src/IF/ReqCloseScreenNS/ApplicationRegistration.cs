/*
 * Holds a single Node string as the application registration for the close-screen request, unlike
 * the No/ID form of the same-named types in the other request namespaces. Clone copies Node into a
 * new instance. Equals compares it ordinally, with two nulls matching and a null argument never
 * matching.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// ApplicationRegistrationデータのクラス定義(ApplicationRegistration)
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_Node;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration cloneInstance = new ApplicationRegistration();

            // Strings are immutable, so the clone's Node cannot change through this instance.
            cloneInstance.Node = this.m_Node;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (null != obj)
            {
                // Example: Node is "" here and null in obj. An empty string is not null, so the
                // method returns false.
                if (null == this.m_Node && null != obj.Node
                        || null != this.m_Node && null == obj.Node)
                {
                    return false;
                }
                else if (null != this.m_Node && null != obj.Node)
                {
                    if (!obj.Node.Equals(this.m_Node))
                    {
                        return false;
                    }
                }
                // Both Node values are null or equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> ノード </summary>
        public string Node
        {
            set
            {
                m_Node = value;
            }
            get
            {
                return m_Node;
            }
        }
    }
}
