/*
 * Holds a job's print settings as thirteen optional sub-objects, each null until assigned. Two
 * small string holders, PagePosition and OutputStyle, follow the same pattern. Clone builds a new
 * instance and fills only the members that are non-null in the source, copying each through its
 * own Clone, so absent settings stay null in the copy. Equals walks the members in declaration
 * order and returns false at the first one that is set on only one side or whose values differ. A
 * null argument is never equal. The properties store and return references directly, so only Clone
 * yields a separate object tree.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// 印刷設定情報を保持するクラス
    /// </summary>
    public class PrintSetting
    {
        #region メンバー変数
        /// <summary>
        /// Null means the copy count is not specified; Equals treats a null member as matching only
        /// another null member.
        /// </summary>
        private Copies m_Copies;

        private MediaSource m_MediaSource;

        private Duplex m_Duplex;

        private Color m_Color;

        private Staple m_Staple;

        private Punch m_Punch;

        private Assortment m_Assortment;

        /// <summary>
        /// This type resolves to the OutputStyle class declared further down in this file, because
        /// types in the enclosing namespace are found before names brought in by the using
        /// directive.
        /// </summary>
        private OutputStyle m_OutputStyle;

        private PageStamp m_PageStamp;

        private DateStamp m_DateStamp;

        private Jimon m_Jimon;

        private Paperfold m_Paperfold;

        private OutTray m_OutTray;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintSetting()
        {
            // Assigning null explicitly matches the field defaults; every setting starts unset,
            // and Clone relies on that so skipped members stay null in the copy.
            m_Copies = null;

            m_MediaSource = null;

            m_Duplex = null;

            m_Color = null;

            m_Staple = null;

            m_Punch = null;

            m_Assortment = null;

            m_OutputStyle = null;

            m_PageStamp = null;

            m_DateStamp = null;

            m_Jimon = null;

            m_Paperfold = null;

            m_OutTray = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public PrintSetting Clone()
        {
            // The new instance starts with every member null, so a null source member needs no
            // handling here and stays null in the copy.
            PrintSetting obj = new PrintSetting();
            if (m_Copies != null)
            {
                // The copy gets the object returned by the member's own Clone instead of a shared
                // reference; each later member follows the same pattern.
                obj.Copies = m_Copies.Clone();
            }
            if (m_MediaSource != null)
            {
                obj.MediaSource = m_MediaSource.Clone();
            }
            if (m_Duplex != null)
            {
                obj.Duplex = m_Duplex.Clone();
            }
            if (m_Color != null)
            {
                obj.Color = m_Color.Clone();
            }
            if (m_Staple != null)
            {
                obj.Staple = m_Staple.Clone();
            }
            if (m_Punch != null)
            {
                obj.Punch = m_Punch.Clone();
            }
            if (m_Assortment != null)
            {
                obj.Assortment = m_Assortment.Clone();
            }
            if (m_OutputStyle != null)
            {
                obj.OutputStyle = m_OutputStyle.Clone();
            }
            if (m_PageStamp != null)
            {
                obj.PageStamp = m_PageStamp.Clone();
            }
            if (m_DateStamp != null)
            {
                obj.DateStamp = m_DateStamp.Clone();
            }
            if (m_Jimon != null)
            {
                obj.Jimon = m_Jimon.Clone();
            }
            if (m_Paperfold != null)
            {
                obj.Paperfold = m_Paperfold.Clone();
            }
            if (m_OutTray != null)
            {
                obj.OutTray = m_OutTray.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(PrintSetting obj)
        {
            // For example, if this instance has Staple set and obj.Staple is null, the Staple
            // presence check returns false without looking at Punch or any later member. This
            // overload does not override object.Equals or GetHashCode, so == and hash-based
            // collections still compare PrintSetting instances by reference.
            if (obj != null)
            {
                // Presence check: exactly one side null means unequal, while both null counts as a
                // match for this member and falls through to the next pair.
                if ((m_Copies == null && obj.Copies != null)
                    || (m_Copies != null && obj.Copies == null))
                {
                    return false;
                }
                // Value check, reached only when both sides are set; it calls Equals on obj's
                // member with this member as the argument, so the member type's own comparison
                // decides.
                if (m_Copies != null && obj.Copies != null
                    && !obj.Copies.Equals(m_Copies))
                {
                    return false;
                }

                if ((m_MediaSource == null && obj.MediaSource != null)
                    || (m_MediaSource != null && obj.MediaSource == null))
                {
                    return false;
                }
                if (m_MediaSource != null && obj.MediaSource != null
                    && !obj.MediaSource.Equals(m_MediaSource))
                {
                    return false;
                }

                if ((m_Duplex == null && obj.Duplex != null)
                    || (m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                if (m_Duplex != null && obj.Duplex != null
                    && !obj.Duplex.Equals(m_Duplex))
                {
                    return false;
                }

                if ((m_Color == null && obj.Color != null)
                    || (m_Color != null && obj.Color == null))
                {
                    return false;
                }
                if (m_Color != null && obj.Color != null
                    && !obj.Color.Equals(m_Color))
                {
                    return false;
                }

                if ((m_Staple == null && obj.Staple != null)
                    || (m_Staple != null && obj.Staple == null))
                {
                    return false;
                }
                if (m_Staple != null && obj.Staple != null
                    && !obj.Staple.Equals(m_Staple))
                {
                    return false;
                }

                if ((m_Punch == null && obj.Punch != null)
                    || (m_Punch != null && obj.Punch == null))
                {
                    return false;
                }
                if (m_Punch != null && obj.Punch != null
                    && !obj.Punch.Equals(m_Punch))
                {
                    return false;
                }

                if ((m_Assortment == null && obj.Assortment != null)
                    || (m_Assortment != null && obj.Assortment == null))
                {
                    return false;
                }
                if (m_Assortment != null && obj.Assortment != null
                        && !obj.Assortment.Equals(m_Assortment))
                {
                    return false;
                }

                if ((m_OutputStyle == null && obj.OutputStyle != null)
                    || (m_OutputStyle != null && obj.OutputStyle == null))
                {
                    return false;
                }
                if (m_OutputStyle != null && obj.OutputStyle != null
                        && !obj.OutputStyle.Equals(m_OutputStyle))
                {
                    return false;
                }

                if ((m_PageStamp == null && obj.PageStamp != null)
                    || (m_PageStamp != null && obj.PageStamp == null))
                {
                    return false;
                }
                if (m_PageStamp != null && obj.PageStamp != null
                        && !obj.PageStamp.Equals(m_PageStamp))
                {
                    return false;
                }

                if ((m_DateStamp == null && obj.DateStamp != null)
                    || (m_DateStamp != null && obj.DateStamp == null))
                {
                    return false;
                }
                if (m_DateStamp != null && obj.DateStamp != null
                        && !obj.DateStamp.Equals(m_DateStamp))
                {
                    return false;
                }

                if ((m_Jimon == null && obj.Jimon != null)
                    || (m_Jimon != null && obj.Jimon == null))
                {
                    return false;
                }
                if (m_Jimon != null && obj.Jimon != null
                        && !obj.Jimon.Equals(m_Jimon))
                {
                    return false;
                }

                if ((m_Paperfold == null && obj.Paperfold != null)
                    || (m_Paperfold != null && obj.Paperfold == null))
                {
                    return false;
                }
                if (m_Paperfold != null && obj.Paperfold != null
                        && !obj.Paperfold.Equals(m_Paperfold))
                {
                    return false;
                }
                
                if ((m_OutTray == null && obj.OutTray != null)
                    || (m_OutTray != null && obj.OutTray == null))
                {
                    return false;
                }
                if (m_OutTray != null && obj.OutTray != null
                        && !obj.OutTray.Equals(m_OutTray))
                {
                    return false;
                }
                // Reached only when each of the thirteen members is either null on both sides or
                // equal.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 部数情報
        /// </summary>
        public Copies Copies
        {
            get { return m_Copies; }
            // Stores the caller's object as is, without cloning, so later changes the caller makes
            // to it show through this instance.
            set { m_Copies = value; }
        }

        /// <summary>
        /// 給紙段情報
        /// </summary>
        public MediaSource MediaSource
        {
            get { return m_MediaSource; }
            set { m_MediaSource = value; }
        }

        /// <summary>
        /// 両面情報
        /// </summary>
        public Duplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// カラー情報
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// ステイプル情報
        /// </summary>
        public Staple Staple
        {
            get { return m_Staple; }
            set { m_Staple = value; }
        }

        /// <summary>
        /// パンチ情報
        /// </summary>
        public Punch Punch
        {
            get { return m_Punch; }
            set { m_Punch = value; }
        }

        /// <summary>
        /// ページ集約情報
        /// </summary>
        public Assortment Assortment
        {
            get { return m_Assortment; }
            set { m_Assortment = value; }
        }

        /// <summary>
        /// 出力スタイル情報
        /// </summary>
        public OutputStyle OutputStyle
        {
            get { return m_OutputStyle; }
            // Assigning null marks the output style as unspecified, and Clone and Equals then
            // treat it as absent.
            set { m_OutputStyle = value; }
        }

        /// <summary>
        /// ページスタンプ情報
        /// </summary>
        public PageStamp PageStamp
        {
            get { return m_PageStamp; }
            set { m_PageStamp = value; }
        }

        /// <summary>
        /// 日付スタンプ情報
        /// </summary>
        public DateStamp DateStamp
        {
            get { return m_DateStamp; }
            set { m_DateStamp = value; }
        }

        /// <summary>
        /// 地紋情報
        /// </summary>
        public Jimon Jimon
        {
            get { return m_Jimon; }
            set { m_Jimon = value; }
        }

        /// <summary>
        /// 折り情報
        /// </summary>
        public Paperfold Paperfold
        {
            get { return m_Paperfold; }
            set { m_Paperfold = value; }
        }

        /// <summary>
        /// 排出トレイ情報
        /// </summary>
        public OutTray OutTray
        {
            get { return m_OutTray; }
            set { m_OutTray = value; }
        }
        #endregion
    }

    /// <summary>
    /// 印刷するページ位置情報を保持するクラス
    /// </summary>
    public class PagePosition
    {
        #region メンバー変数
        /// <summary>
        /// Page position text; null means not set, and Equals distinguishes that from an empty
        /// string.
        /// </summary>
        private string m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PagePosition() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public PagePosition Clone()
        {
            PagePosition obj = new PagePosition();
            // Strings are immutable, so copying the reference is enough to keep the clone
            // independent.
            obj.Value = m_Value;

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(PagePosition obj)
        {
            // A null argument always gives false, even when this instance's Value is also null.
            if (obj != null)
            {
                // One side null and the other set is a mismatch; for example, null against an
                // empty string returns false.
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // String.Equals compares ordinally and case-sensitively, so values differing only
                // in letter case are unequal.
                if (m_Value != null && obj.Value != null
                    && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // Both values are null or both hold the same text.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 印刷するページ情報
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }

    /// <summary>
    /// 出力スタイル情報を保持するクラス
    /// </summary>
    public class OutputStyle
    {
        #region メンバー変数
        /// <summary>
        /// Output style text; null means not set.
        /// </summary>
        private string m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputStyle() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public OutputStyle Clone()
        {
            OutputStyle obj = new OutputStyle();
            // Sharing the immutable string gives the clone the same value without aliasing
            // anything mutable.
            obj.Value = m_Value;

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(OutputStyle obj)
        {
            // A null argument returns false regardless of this instance's Value.
            if (obj != null)
            {
                // Null against any string, even an empty one, counts as different.
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison of the two texts.
                if (m_Value != null && obj.Value != null
                    && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 出力スタイル情報
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            // The setter stores any string, including null, without checking it against a set of
            // allowed styles.
            set { m_Value = value; }
        }
        #endregion
    }
}
