/*
 * Stores one Entry string for XML serialization. Clone produces a separate instance holding the
 * same value, and Equals compares Entry with null treated as its own value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScreenNS
{
    #region DeleteButton
    /// <summary>
    /// DeleteButton要素クラス
    /// </summary>
    public class DeleteButton
    {
        #region メンバー定義
        /// <summary>
        /// Null until set. Equals treats null as matching only another null.
        /// </summary>
        private string m_Entry;       // Entry属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteButton()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public DeleteButton Clone()
        {
            DeleteButton oRet =new DeleteButton();

            // Sharing the string reference is enough, because strings cannot be changed in place.
            oRet.Entry = m_Entry;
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
        public bool Equals(DeleteButton obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // Null on one side and a value on the other means unequal.
                if ((m_Entry == null && obj.Entry != null)
                   || (m_Entry != null && obj.Entry == null))
                {
                    return (false);
                }
                else 
                {
                    // The match is ordinal and case-sensitive, so "Yes" against "yes" returns
                    // false.
                    if ((m_Entry != null) && (obj.Entry != null) && 
                        (!obj.Entry.Equals(m_Entry)))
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
        /// Entry属性 get/set
        /// </summary>
        public string Entry
        {
            set
            {
                m_Entry = value;
            }
            get
            {
                return m_Entry;
            }
        }
        #endregion 公開プロパティ
    }
    #endregion DeleteButton
}
