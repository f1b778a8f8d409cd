/*
 * Describes a print limitation as a type string plus up to three child elements, Total, Color and
 * Monochrome, each of which may be absent. Clone builds a new instance and fills each present
 * child with that child's own Clone result, so the copy shares no child objects with the original.
 * Equals walks type, Total, Color and Monochrome in that order, stops at the first difference, and
 * delegates child comparison to each child's Equals. A child null on both sides counts as equal,
 * while a child null on only one side makes the whole comparison false.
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
    public class PrintLimitation
    {
        #region フィールド

        /// <summary>
        /// Text of the type attribute, compared as an exact, case-sensitive string.
        /// </summary>
        private string m_Type;
        /// <summary>
        /// Child elements; null means the element is absent, and both Clone and Equals check for
        /// this before calling into them.
        /// </summary>
        private Total m_Total;
        private Color m_Color;
        private Monochrome m_Monochrome;

        #endregion

        #region アクセサ

        /// <summary>
        /// type属性
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        /// <summary>
        /// 総枚数部数設定エレメント
        /// </summary>
        public Total Total
        {
            get
            {
                return m_Total;
            }
            set
            {
                m_Total = value;
            }
        }

        /// <summary>
        /// カラー枚数部数設定エレメント
        /// </summary>
        public Color Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        /// <summary>
        /// モノクロ枚数部数設定エレメント
        /// </summary>
        public Monochrome Monochrome
        {
            get
            {
                return m_Monochrome;
            }
            set
            {
                m_Monochrome = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// 印刷制限情報クラスのコンストラクタ
        /// フィールドの初期化処理
        /// </summary>
        public PrintLimitation()
        {
            // Assigning null matches the default for reference fields, so a new instance starts
            // with no child elements.
            m_Total = null;
            m_Color = null;
            m_Monochrome = null;
        }

        /// <summary>
        /// 印刷制限情報クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>印刷制限情報クラスのインスタンス</returns>
        public PrintLimitation Clone()
        {
            PrintLimitation obj = new PrintLimitation();

            // Type is a string and is shared as is; the children below are copied by their own
            // Clone.
            obj.Type = m_Type;

            // A null child stays null in the copy, because the new instance's constructor left it
            // null.
            if (m_Total != null)
            {
                obj.Total = m_Total.Clone();
            }

            if (m_Color != null)
            {
                obj.Color = m_Color.Clone();
            }

            if (m_Monochrome != null)
            {
                obj.Monochrome = m_Monochrome.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 印刷制限情報クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">印刷制限情報クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false</returns>
        public bool Equals(PrintLimitation obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                //type
                if (m_Type == null && obj.Type != null)
                {
                    return false;
                }
                else if (m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                //総枚数部数設定エレメント
                if (m_Total == null && obj.Total != null)
                {
                    return false;
                }
                else if (m_Total != null && obj.Total == null)
                {
                    return false;
                }
                else if (m_Total != null && obj.Total != null)
                {
                    // Comparison of two present Totals is delegated, so Total's Equals decides
                    // whether they match.
                    if (!obj.Total.Equals(m_Total))
                    {
                        return false;
                    }
                }
                //カラー枚数部数設定エレメント
                if (m_Color == null && obj.Color != null)
                {
                    return false;
                }
                else if (m_Color != null && obj.Color == null)
                {
                    return false;
                }
                else if (m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(m_Color))
                    {
                        return false;
                    }
                }
                //モノクロ枚数部数設定エレメント
                if (m_Monochrome == null && obj.Monochrome != null)
                {
                    return false;
                }
                else if (m_Monochrome != null && obj.Monochrome == null)
                {
                    return false;
                }
                else if (m_Monochrome != null && obj.Monochrome != null)
                {
                    // Runs Monochrome.Equals with this instance's child as the argument, comparing
                    // Entry and Limit text.
                    if (!obj.Monochrome.Equals(m_Monochrome))
                    {
                        return false;
                    }
                }

                // Example: two instances with Type "a", equal Totals, Color null on both and equal
                // Monochromes reach here and return true; giving only one of them a Color would
                // return false at the Color check.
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
