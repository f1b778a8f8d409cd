/*
 * Holds a single optional Node string. Clone produces a separate instance with the same Node.
 * Equals compares Node with explicit null handling, so callers can copy and compare registration
 * values without reaching the field directly.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
    /// <summary>
    ///  アプリ登録情報
    /// </summary>
    public class ApplicationRegistration
    {
		#region メンバ変数

        /// <summary>
        /// Null until the Node setter is called.
        /// </summary>
        string m_Node;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ApplicationRegistration クラスのインスタンスを初期化する
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ApplicationRegistration、クローン後のインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            // Node is copied by reference; strings are immutable, so the copy is independent.
            ApplicationRegistration retObj = new ApplicationRegistration();
            retObj.Node = m_Node;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument is never equal, even when this instance's Node is also null.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch, while null on both sides falls through
                // to true.
                if ((m_Node == null && obj.Node != null)
                        || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (m_Node != null && obj.Node != null)
                {
                    // Ordinal, case-sensitive comparison, so Node "a" against "A" returns false.
                    if (false == obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// node情報
        /// </summary>
       public string Node
        {
            get
            {
                return m_Node;
            }
            set
            {
                m_Node = value;
            }
        }
    }
}
