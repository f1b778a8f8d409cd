/*
 * Holds the monochrome part of a print limit as two strings, Entry and Limit. Nothing here parses
 * them or checks one against the other. Clone gives an independent copy, and Equals compares both
 * values as text, treating two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    ///  印刷上限の白黒印刷情報
    /// </summary>
    public class Monochrome
    {
		#region メンバ変数

        /// <summary>
        /// Both fields start null. Equals keeps null and an empty string apart, so an unset Entry
        /// never matches "".
        /// </summary>
        string m_Entry;
        string m_Limit;

		#endregion

		#region public メソッド

        /// <summary>
        ///  Monochrome クラスのインスタンスを初期化する
        /// </summary>
        public Monochrome()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>Monochrome、クローン後のインスタンス</returns>
        public Monochrome Clone()
        {
            // Both strings are copied by reference, which is enough for an independent copy
            // because strings are immutable.
            Monochrome retObj = new Monochrome();
            retObj.Entry = m_Entry;
            retObj.Limit = m_Limit;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(Monochrome obj)
        {
            // A null argument skips the comparison and reaches the final return false.
            if (obj != null)
            {
                // Entry is checked before Limit, and the first mismatch returns false. A null on
                // only one side is a mismatch.
                if ((m_Entry == null && obj.Entry != null)
                        || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry != null)
                {
                    // string.Equals compares ordinally, so "10" and "010" differ even though they
                    // may mean the same limit.
                    if (false == obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                if ((m_Limit == null && obj.Limit != null)
                        || (m_Limit != null && obj.Limit == null))
                {
                    return false;
                }
                else if (m_Limit != null && obj.Limit != null)
                {
                    if (false == obj.Limit.Equals(m_Limit))
                    {
                        return false;
                    }
                }

                // Reached only when Entry and Limit both match, either as both null or as equal
                // text.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// 反映値
        /// </summary>
       public string Entry
        {
            get
            {
                return m_Entry;
            }
            set
            {
                // Any string is stored as given, including null or non-numeric text.
                m_Entry = value;
            }
        }
        /// <summary>
        /// 上限値
        /// </summary>
       public string Limit
        {
            get
            {
                return m_Limit;
            }
            set
            {
                m_Limit = value;
            }
        }
    }
}
