/*
 * Carries a ResultInfo string and an optional nested ErrorInfo element. Clone copies the string
 * and deep-clones ErrorInfo through its own Clone. Equals checks ResultInfo first and then
 * ErrorInfo, handing the nested comparison to ErrorInfo.Equals. A null member stays null through
 * both operations.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS
{
    #region Result
    /// <summary>
    /// Result要素クラス
    /// </summary>
    public class Result
    {
        #region メンバー定義
        private string m_ResultInfo;       // ResultInfo属性
        /// <summary>
        /// Null means the ErrorInfo element is absent; the constructor sets it to null explicitly.
        /// </summary>
        private ErrorInfo m_ErrorInfo;       // ErrorInfo要素
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Result()
        {
            m_ErrorInfo  = null;
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public Result Clone()
        {
            Result oRet =new Result();
            oRet.ResultInfo = m_ResultInfo;
            // The guard keeps an absent ErrorInfo absent in the copy instead of calling Clone on
            // null.
            if (m_ErrorInfo != null)
            {
                    // The copy gets its own ErrorInfo, so later edits to either object's nested
                    // element do not reach the other.
                    oRet.ErrorInfo = m_ErrorInfo.Clone();
                }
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
        public bool Equals(Result obj)
        {
            // A null argument returns false without any member being examined.
            if (obj != null)
            {
                if ((m_ResultInfo == null && obj.ResultInfo != null)
                   || (m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_ResultInfo != null) && (obj.ResultInfo != null) && 
                        (!obj.ResultInfo.Equals(m_ResultInfo)))
                    {
                        return (false);
                    }
                }
                // ResultInfo has already matched at this point. The nested element must be absent
                // on both sides, or equal by ErrorInfo.Equals.
                if ((m_ErrorInfo == null && obj.ErrorInfo != null)
				 ||(m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return (false);
                }
                else 
                {
                    // The call runs as obj.ErrorInfo.Equals(m_ErrorInfo), with the argument's
                    // element as the receiver, and only when both elements are present.
                    if ((m_ErrorInfo != null) && (obj.ErrorInfo != null) && 
                        (!obj.ErrorInfo.Equals(m_ErrorInfo)))
                    {
                        return (false);
                    }
                }
                // Reached only when both members pass their checks.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
            
        #region 公開プロパティ
        /// <summary> 
        /// ResultInfo属性 get/set
        /// </summary>
        public string ResultInfo
        {
            set
            { 
                m_ResultInfo = value; 
            }
            get
            { 
                return m_ResultInfo; 
            }
        }
        /// <summary> 
        /// ErrorInfo属性 get/set
        /// </summary>
        public ErrorInfo ErrorInfo
        {
            set
            { 
                m_ErrorInfo = value; 
            }
            get
            { 
                return m_ErrorInfo; 
            }
        }
        #endregion 公開プロパティ
    }
    #endregion Result
}
