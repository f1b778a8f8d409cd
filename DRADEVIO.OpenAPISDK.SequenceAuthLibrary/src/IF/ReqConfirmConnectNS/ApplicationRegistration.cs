/*
 * Wraps the single node string that identifies an application in the connect confirmation request.
 * Clone copies the node, and Equals compares it. A null node is allowed and is treated as equal
 * only to another null node.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS
{
    //*************************************************************************
    /// <summary>
    /// アプリケーション情報
    /// </summary>
    /// <remarks>
    /// アプリケーション情報
    /// </remarks>
    //*************************************************************************
    public class ApplicationRegistration
    {
        //	private変数定義
        /// <summary>
        /// 固有ノード
        /// </summary>
        /// <remarks>SDKアプリケーションを識別するための固有なノードです。</remarks>
        private string m_Node;

        //	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// ApplicationRegistrationクラスのインスタンスを初期化します。
        /// </remarks>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>ApplicationRegistrationクラスのインスタンス</returns>
        public ApplicationRegistration Clone() {
            ApplicationRegistration clone = new ApplicationRegistration();
            // The node string is the only state, so this one assignment produces a complete clone.
            clone.Node = this.m_Node;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(ApplicationRegistration obj) {

            // A null argument returns false. Otherwise the checks below compare the nodes
            // ordinally and case-sensitively.
            if (obj != null) {
                // Node
                if (m_Node == null && obj.Node != null ||
                    m_Node != null && obj.Node == null) { 
                    // Reached when one node is null and the other is not, including null against
                    // an empty string.
                    return false;
                }
                if (m_Node != null && obj.Node != null && 
                    !(obj.Node.Equals(m_Node))) { 
                    return false;
                }
                // The nodes are either both null or equal strings.
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// 固有ノード
        /// </summary>
        /// <remarks>固有ノード</remarks>
        ///***************************************************************************
        public string Node
        {
        	// Returns the stored string. Nothing checks that it is unique or non-empty.
        	get { return m_Node;  }
        	set { m_Node = value; }
        }
    }
}
