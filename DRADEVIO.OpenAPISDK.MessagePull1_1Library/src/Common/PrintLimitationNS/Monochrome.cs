/*
 * Holds a monochrome count pair, Entry and Limit, as raw strings that are neither parsed nor
 * validated. Clone copies both into a new instance, and Equals checks Entry first and then Limit,
 * returning false at the first difference; a null on both sides counts as a match. PrintLimitation
 * uses it as one of its child elements and relies on these two methods for its own copy and
 * comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintLimitationNS
{
    public class Monochrome
    {
        #region フィールド

        /// <summary>
        /// Both are null until assigned, as the empty constructor sets nothing.
        /// </summary>
        private string m_Entry;
        private string m_Limit;

        #endregion

        #region アクセサ

        /// <summary>
        /// モノクロ枚数(Entry)
        /// </summary>
        public string Entry
        {
            get
            {
                return m_Entry;
            }
            set
            {
                m_Entry = value;
            }
        }

        /// <summary>
        /// モノクロ部数(Limit)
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

        #endregion

        #region 処理

        /// <summary>
        /// モノクロ枚数部数設定のコンストラクタ
        /// </summary>
        public Monochrome()
        {
        }

        /// <summary>
        /// モノクロ枚数部数設定クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>モノクロ枚数部数設定クラスのインスタンス</returns>
        public Monochrome Clone()
        {
            // Sharing the string references is enough for an independent copy, since strings
            // cannot be changed in place.
            Monochrome obj = new Monochrome();

            obj.Entry = m_Entry;
            obj.Limit = m_Limit;

            return obj;
        }

        /// <summary>
        /// モノクロ枚数部数設定クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">モノクロ枚数部数設定クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false</returns>
        public bool Equals(Monochrome obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                //枚数
                if (m_Entry == null && obj.Entry != null)
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry == null)
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry != null)
                {
                    // Ordinal comparison of the text, not of a number: "5" and "05" differ.
                    if (!obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                //部数
                if (m_Limit == null && obj.Limit != null)
                {
                    return false;
                }
                else if (m_Limit != null && obj.Limit == null)
                {
                    return false;
                }
                else if (m_Limit != null && obj.Limit != null)
                {
                    // Reached only when Entry matched, so a Limit difference alone is enough to
                    // return false here.
                    if (!obj.Limit.Equals(m_Limit))
                    {
                        return false;
                    }
                }
                // Example: Entry "10" with Limit null against Entry "10" with Limit null gives
                // true; Entry "10" with Limit "2" against Entry "10" with Limit null gives false
                // at the null check above.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
