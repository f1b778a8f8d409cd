/*
 * Holds one optional string node value of an application registration, with a copy method and a
 * comparison that follow the same null rules as the other message classes.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// アプリケーション登録情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class ApplicationRegistration
    {
        //ﾉｰﾄﾞ
        private string m_Node;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration clone = new ApplicationRegistration();
            // Strings are immutable, so sharing the reference gives the clone its own value in
            // effect, and a null node stays null.
            clone.Node = m_Node;
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal, and both null means equal. Two strings are
                // compared ordinally and case-sensitively, so "NodeA" and "nodea" differ.
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                if (m_Node != null && obj.Node != null)
                {
                    if (!(obj.Node.Equals(m_Node)))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument is the only path to this return, and it means unequal whatever this
            // instance's node holds.
            return false;
        }

        /// <summary>
        /// Nodeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ﾉｰﾄﾞ</value>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
