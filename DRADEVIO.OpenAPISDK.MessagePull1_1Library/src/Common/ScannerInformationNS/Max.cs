/*
 * Holds an X and a Y string for XML serialization. Clone copies both into a new instance, and
 * Equals compares X and then Y, treating null as a distinct value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScannerInformationNS
{
    #region Max
    /// <summary>
    /// Max要素クラス
    /// </summary>
    public class Max
    {
        #region メンバー定義
        /// <summary>
        /// Both values are kept as text, not numbers, so the comparison is textual: "10" and "10.0"
        /// differ.
        /// </summary>
        private string m_X;       // X属性
        private string m_Y;       // Y属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Max()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public Max Clone()
        {
            Max oRet =new Max();

            oRet.X = m_X;
            oRet.Y = m_Y;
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
        public bool Equals(Max obj)
        {
            // A null argument always returns false.
            if (obj != null)
            {
                // A nullness mismatch on X returns false before Y is looked at.
                if ((m_X == null && obj.X != null)
                   || (m_X != null && obj.X == null))
                {
                    return (false);
                }
                else 
                {
                    // The comparison is ordinal, so differences in case or number formatting count
                    // as unequal.
                    if ((m_X != null) && (obj.X != null) && 
                        (!obj.X.Equals(m_X)))
                    {
                        return (false);
                    }
                }
                // Y gets the same null-aware check, and is reached only after X has matched.
                if ((m_Y == null && obj.Y != null)
                   || (m_Y != null && obj.Y == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Y != null) && (obj.Y != null) && 
                        (!obj.Y.Equals(m_Y)))
                    {
                        return (false);
                    }
                }
                // Both values matched, which includes the case where a value is null on both
                // sides.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
        #region 公開プロパティ
        /// <summary> 
        /// X属性 get/set
        /// </summary>
        public string X
        {
            set
            {
                m_X = value;
            }
            get
            {
                return m_X;
            }
        }
        /// <summary> 
        /// Y属性 get/set
        /// </summary>
        public string Y
        {
            set
            {
                m_Y = value;
            }
            get
            {
                return m_Y;
            }
        }
        #endregion 公開プロパティ
    }
    #endregion Max
}
