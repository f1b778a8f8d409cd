/*
 * Holds one Node string for XML serialization. Clone produces a separate instance with the same
 * value, and Equals compares Node with null treated as its own value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtSetPrintLimitationNS
{
    #region ApplicationRegistration
    /// <summary>
    /// ApplicationRegistration要素クラス
    /// </summary>
    public class ApplicationRegistration
    {
        #region メンバー定義
        /// <summary>
        /// Null until set; no default value is supplied.
        /// </summary>
        private string m_Node;       // Node属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration oRet =new ApplicationRegistration();

            // Copying the reference is enough, because the string cannot be changed in place.
            oRet.Node = m_Node;
            return oRet;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument always returns false.
            if (obj != null)
            {
                // Null on one side only means unequal. Null on both sides passes through to true.
                if ((m_Node == null && obj.Node != null)
                   || (m_Node != null && obj.Node == null))
                {
                    return (false);
                }
                else 
                {
                    // Ordinal, case-sensitive comparison of the two Node values.
                    if ((m_Node != null) && (obj.Node != null) && 
                        (!obj.Node.Equals(m_Node)))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
        #region 公開プロパティ
        /// <summary> 
        /// Node属性 get/set
        /// </summary>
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
        #endregion 公開プロパティ
    }
    #endregion ApplicationRegistration
}
