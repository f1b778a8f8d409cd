/*
 * Holds one string Type value for XML serialization. Clone gives a new instance with the same
 * value, and the typed Equals compares the value ordinally, treating null as a distinct value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.RegistrationTypeNS
{
    #region RegistrationType
    /// <summary>
    /// RegistrationType要素クラス
    /// </summary>
    public class RegistrationType
    {
        #region メンバー定義
        /// <summary>
        /// Backing store for Type. It stays null until set, and Equals treats null as matching only
        /// another null.
        /// </summary>
        private string m_Type;       // Type属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RegistrationType()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public RegistrationType Clone()
        {
            RegistrationType oRet =new RegistrationType();

            // Strings are immutable, so sharing the reference still gives a copy that cannot be
            // changed through the original.
            oRet.Type = m_Type;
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
        public bool Equals(RegistrationType obj)
        {
            // A null argument always compares unequal, even when this instance's Type is also
            // null.
            if (obj != null)
            {
                // Null on exactly one side means unequal. Null on both sides falls through to
                // true, so two fresh instances are equal.
                if ((m_Type == null && obj.Type != null)
                   || (m_Type != null && obj.Type == null))
                {
                    return (false);
                }
                else 
                {
                    // The string comparison is ordinal and case-sensitive, so a Type of "A"
                    // against "a" returns false.
                    if ((m_Type != null) && (obj.Type != null) && 
                        (!obj.Type.Equals(m_Type)))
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
        /// Type属性 get/set
        /// </summary>
        public string Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }
        #endregion 公開プロパティ
    }
    #endregion RegistrationType
}
