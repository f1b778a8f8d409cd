/*
 * Describes a request condition made of nested Screen and Control elements plus Keyword, Start and
 * Length strings. Clone deep-copies the nested elements through their own Clone methods and shares
 * the strings. Equals checks the five members in declaration order and returns false at the first
 * mismatch, handing nested comparisons to Screen.Equals and Control.Equals. A member that is null
 * on one side and set on the other always counts as a mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS
{
    #region ObtainCondition
    /// <summary>
    /// ObtainCondition要素クラス
    /// </summary>
    public class ObtainCondition
    {
        #region メンバー定義
        /// <summary>
        /// Null means the nested element is absent; the constructor starts both nested fields as
        /// null.
        /// </summary>
        private Screen m_Screen;       // Screen要素
        private Control m_Control;       // Control要素
        private string m_Keyword;       // Keyword属性
        /// <summary>
        /// Start and Length are held as text, so "05" and "5" compare unequal.
        /// </summary>
        private string m_Start;       // Start属性
        private string m_Length;       // Length属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ObtainCondition()
        {
            m_Screen  = null;
            m_Control  = null;
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public ObtainCondition Clone()
        {
            ObtainCondition oRet =new ObtainCondition();
            // An absent nested element stays absent in the copy, and a present one gets its own
            // instance.
            if (m_Screen != null)
            {
                    oRet.Screen = m_Screen.Clone();
                }
            if (m_Control != null)
            {
                    oRet.Control = m_Control.Clone();
                }

            // The strings are shared by reference; because they are immutable, the copy stays
            // independent.
            oRet.Keyword = m_Keyword;
            oRet.Start = m_Start;
            oRet.Length = m_Length;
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
        public bool Equals(ObtainCondition obj)
        {
            // A null argument returns false without any member being examined.
            if (obj != null)
            {
                // Screen is checked first, and a nullness mismatch ends the comparison.
                if ((m_Screen == null && obj.Screen != null)
				 ||(m_Screen != null && obj.Screen == null))
                {
                    return (false);
                }
                else 
                {
                    // The nested comparison runs as obj.Screen.Equals(m_Screen), and only when
                    // both sides have a Screen.
                    if ((m_Screen != null) && (obj.Screen != null) && 
                        (!obj.Screen.Equals(m_Screen)))
                    {
                        return (false);
                    }
                }
                // Control is checked next with the same null-aware pattern.
                if ((m_Control == null && obj.Control != null)
				 ||(m_Control != null && obj.Control == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Control != null) && (obj.Control != null) && 
                        (!obj.Control.Equals(m_Control)))
                    {
                        return (false);
                    }
                }
                // The string members follow, Keyword, then Start, then Length, each compared
                // ordinally and case-sensitively.
                if ((m_Keyword == null && obj.Keyword != null)
                   || (m_Keyword != null && obj.Keyword == null))
                {
                    return (false);
                }
                else
                {
                    if ((m_Keyword != null) && (obj.Keyword != null) &&
                        (!obj.Keyword.Equals(m_Keyword)))
                    {
                        return (false);
                    }
                }
                if ((m_Start == null && obj.Start != null)
                   || (m_Start != null && obj.Start == null))
                {
                    return (false);
                }
                else
                {
                    if ((m_Start != null) && (obj.Start != null) &&
                        (!obj.Start.Equals(m_Start)))
                    {
                        return (false);
                    }
                }
                if ((m_Length == null && obj.Length != null)
                   || (m_Length != null && obj.Length == null))
                {
                    return (false);
                }
                else
                {
                    if ((m_Length != null) && (obj.Length != null) &&
                        (!obj.Length.Equals(m_Length)))
                    {
                        return (false);
                    }
                }
                // All five members matched, so two fresh instances with every member null are
                // equal.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
            
        #region 公開プロパティ
        /// <summary> 
        /// Screen属性 get/set
        /// </summary>
        public Screen Screen
        {
            // Stores the reference as given, so the caller and this object share the same nested
            // Screen.
            set
            {
                m_Screen = value;
            }
            get
            {
                return m_Screen;
            }
        }
        /// <summary> 
        /// Control属性 get/set
        /// </summary>
        public Control Control
        {
            set
            {
                m_Control = value;
            }
            get
            {
                return m_Control;
            }
        }
        /// <summary> 
        /// Keyword属性 get/set
        /// </summary>
        public string Keyword
        {
            set
            {
                m_Keyword = value;
            }
            get
            {
                return m_Keyword;
            }
        }
        /// <summary> 
        /// Start属性 get/set
        /// </summary>
        public string Start
        {
            set
            {
                m_Start = value;
            }
            get
            {
                return m_Start;
            }
        }
        /// <summary> 
        /// Length属性 get/set
        /// </summary>
        public string Length
        {
            set
            {
                m_Length = value;
            }
            get
            {
                return m_Length;
            }
        }
        #endregion 公開プロパティ
    }
    #endregion ObtainCondition
}
