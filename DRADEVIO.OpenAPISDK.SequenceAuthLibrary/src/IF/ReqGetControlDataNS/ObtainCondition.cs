/*
 * Describes which data to fetch: a Screen and a Control that select the target, plus Keyword,
 * Start and Length strings. Clone copies the two nested objects through their own Clone methods
 * and the strings by reference. Equals checks the five members in a fixed order (Screen, Control,
 * Keyword, Start, Length) and returns false at the first mismatch, so later members are not
 * examined once one differs. For every member, null on both sides matches and null on one side
 * does not.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
    /// <summary>
    ///  取得するデータを特定するクラスです
    /// </summary>
    public class ObtainCondition
    {
		#region メンバ変数

        /// <summary>
        /// Compared and copied through Screen's own Equals and Clone methods, so their rules decide
        /// equality for this member.
        /// </summary>
        Screen m_Screen;
        /// <summary>
        /// The Control class of this namespace; its Equals compares only ID, so two Controls with
        /// null IDs count as equal here.
        /// </summary>
        Control m_Control;
        string m_Keyword;
        /// <summary>
        /// Start and Length are held as text and never parsed here, so Equals compares them as
        /// strings, and Start "5" against "05" is a mismatch.
        /// </summary>
        string m_Start;
        string m_Length;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ObtainCondition クラスのインスタンスを初期化する
        /// </summary>
        public ObtainCondition()
        {
            // Keyword, Start and Length begin as null through field defaults.
            m_Screen = null;
            m_Control = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ObtainCondition、クローン後のインスタンス</returns>
        public ObtainCondition Clone()
        {
            // Screen and Control are deep-cloned. The strings are copied by reference, which is
            // safe because strings are immutable.
            ObtainCondition retObj = new ObtainCondition();

            // A null Screen or Control stays null on the copy, as the constructor already set it,
            // rather than being replaced by an empty instance.
            if (m_Screen != null)
            {
                retObj.Screen = m_Screen.Clone();
            }

            if (m_Control != null)
            {
                retObj.Control = m_Control.Clone();
            }
            retObj.Keyword = m_Keyword;
            retObj.Start = m_Start;
            retObj.Length = m_Length;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ObtainCondition obj)
        {
            // A null argument returns false at once, even if every member here is null.
            if (obj != null)
            {
                if ((m_Screen == null && obj.Screen != null)
                        || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (m_Screen != null && obj.Screen != null)
                {
                    // The argument's Screen performs the comparison, with this instance's Screen
                    // passed in.
                    if (false == obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                if ((m_Control == null && obj.Control != null)
                        || (m_Control != null && obj.Control == null))
                {
                    return false;
                }
                else if (m_Control != null && obj.Control != null)
                {
                    if (false == obj.Control.Equals(m_Control))
                    {
                        return false;
                    }
                }
                if ((m_Keyword == null && obj.Keyword != null)
                        || (m_Keyword != null && obj.Keyword == null))
                {
                    return false;
                }
                else if (m_Keyword != null && obj.Keyword != null)
                {
                    // Keyword uses ordinal, case-sensitive string equality, so "abc" does not
                    // match "ABC".
                    if (false == obj.Keyword.Equals(m_Keyword))
                    {
                        return false;
                    }
                }
                if ((m_Start == null && obj.Start != null)
                        || (m_Start != null && obj.Start == null))
                {
                    return false;
                }
                else if (m_Start != null && obj.Start != null)
                {
                    if (false == obj.Start.Equals(m_Start))
                    {
                        return false;
                    }
                }
                if ((m_Length == null && obj.Length != null)
                        || (m_Length != null && obj.Length == null))
                {
                    return false;
                }
                else if (m_Length != null && obj.Length != null)
                {
                    if (false == obj.Length.Equals(m_Length))
                    {
                        return false;
                    }
                }

                // Reaching this point means all five members passed their null check and, where
                // both sides were set, their value comparison.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// 画面情報
        /// </summary>
       public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                m_Screen = value;
            }
        }
        /// <summary>
        /// 要素情報
        /// </summary>
       public Control Control
        {
            get
            {
                return m_Control;
            }
            set
            {
                m_Control = value;
            }
        }
        /// <summary>
        /// 一致する文字列
        /// </summary>
       public string Keyword
        {
            get
            {
                return m_Keyword;
            }
            set
            {
                m_Keyword = value;
            }
        }
        /// <summary>
        /// 取得開始位置
        /// </summary>
       public string Start
        {
            get
            {
                return m_Start;
            }
            set
            {
                m_Start = value;
            }
        }
        /// <summary>
        /// 文字列の長さ
        /// </summary>
       public string Length
        {
            get
            {
                return m_Length;
            }
            set
            {
                m_Length = value;
            }
        }
    }
}
