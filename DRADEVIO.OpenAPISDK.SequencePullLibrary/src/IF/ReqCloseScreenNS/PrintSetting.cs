/*
 * Holds the print conditions of a request as fourteen optional sub-objects, each either null,
 * meaning the condition is not given, or an instance of its own class. The constructor starts
 * every slot empty, and the properties read and replace slots by reference. Clone builds a new
 * instance by cloning each filled slot. Equals walks the slots in declaration order and stops at
 * the first one that differs. The constructor, Clone and Equals all list the slots in the same
 * order, so a slot added to the class needs matching lines in each of them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// 印刷条件情報クラス
    /// </summary>
    public class PrintSetting
    {
        //IF中項目：PrintSetting属性
        /// <summary>
        /// 部数情報
        /// </summary>
        private Copies m_Copies;

        /// <summary>
        /// 給紙情報
        /// </summary>
        private MediaSource m_MediaSource;

        /// <summary>
        /// 両面情報
        /// </summary>
        private Duplex m_Duplex;

        /// <summary>
        /// 色設定
        /// </summary>
        private Color m_Color;

        /// <summary>
        /// 製本条件
        /// </summary>
        private Bind m_Bind;

        /// <summary>
        /// 綴じ条件
        /// </summary>
        private Staple m_Staple;

        /// <summary>
        /// パンチ条件
        /// </summary>
        private Punch m_Punch;

        /// <summary>
        /// 部ずらし条件
        /// </summary>
        private Assortment m_Assortment;

        /// <summary>
        /// OutputStyle情報
        /// </summary>
        private OutputStyle m_OutputStyle;

        /// <summary>
        /// ページスタンプ情報
        /// </summary>
        private PageStamp m_PageStamp;

        /// <summary>
        /// 日付スタンプ情報
        /// </summary>
        private DateStamp m_DateStamp;

        /// <summary>
        /// 地紋情報
        /// </summary>
        private Jimon m_Jimon;

        /// <summary>
        /// 用紙折指定情報
        /// </summary>
        private Paperfold m_Paperfold;

        /// <summary>
        /// 出力トレイ
        /// </summary>
        private OutTray m_OutTray;

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintSetting()
        {
            // Reference fields already default to null in C#; setting them here keeps visible the
            // rule that a new instance has no conditions at all, which is the state Clone starts
            // from and relies on for any slot the source leaves empty.
            m_Copies = null;
            m_MediaSource = null;
            m_Duplex = null;
            m_Color = null;
            m_Bind = null;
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
        #region Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>
        /// 本インスタンスのコピー
        /// </returns>
        public PrintSetting Clone()
        {
            // ret starts with all fourteen slots null, so a slot that is null in this instance
            // stays null in the copy without any extra assignment.
            PrintSetting ret = new PrintSetting();

            //IF上位項目：PrintSetting属性をコピー
            if (m_Copies != null)
            {
                // The null test is needed because calling Clone on an empty slot would throw
                // NullReferenceException; each filled slot gets the object returned by its own
                // Clone rather than the shared reference, so the copy does not hold the same
                // sub-object instances as this one.
                ret.Copies = m_Copies.Clone();
            }
            if (m_MediaSource != null)
            {
                ret.MediaSource = m_MediaSource.Clone();
            }
            if (m_Duplex != null)
            {
                ret.Duplex = m_Duplex.Clone();
            }
            if (m_Color != null)
            {
                ret.Color = m_Color.Clone();
            }
            if (m_Bind != null)
            {
                ret.Bind = m_Bind.Clone();
            }
            if (m_Staple != null)
            {
                ret.Staple = m_Staple.Clone();
            }
            if (m_Punch != null)
            {
                ret.Punch = m_Punch.Clone();
            }
            if (m_Assortment != null)
            {
                ret.Assortment = m_Assortment.Clone();
            }
            if (m_OutputStyle != null)
            {
                ret.OutputStyle = m_OutputStyle.Clone();
            }
            if (m_PageStamp != null)
            {
                ret.PageStamp = m_PageStamp.Clone();
            }
            if (m_DateStamp != null)
            {
                ret.DateStamp = m_DateStamp.Clone();
            }
            if (m_Jimon != null)
            {
                ret.Jimon = m_Jimon.Clone();
            }
            if (m_Paperfold != null)
            {
                ret.Paperfold = m_Paperfold.Clone();
            }
            // Last slot; a slot added to the class must also be cloned here, or the copy silently
            // leaves it null.
            if (m_OutTray != null)
            {
                ret.OutTray = m_OutTray.Clone();
            }
            // The copy is returned even when every slot was empty, giving a fresh instance that
            // Equals reports as equal to this one.
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>
        /// 同一であればtrue
        /// </returns>
        public Boolean Equals(PrintSetting obj)
        {
            // A null argument is never equal, so x.Equals(null) returns false rather than
            // throwing; this method takes a PrintSetting, so it is picked only when the argument's
            // compile-time type is PrintSetting, while an object-typed argument goes to
            // Object.Equals, which compares references.
            if (obj != null)
            {
                // First half of each slot's two-step check: exactly one side null means one
                // setting gives the condition and the other does not, so they differ; for example,
                // this.Copies set and obj.Copies null returns false here before any later slot is
                // looked at.
                if ((m_Copies == null && obj.Copies != null) ||
                    (m_Copies != null && obj.Copies == null))
                { return false; }
                // Second half: with both sides filled, the comparison is left to the slot type's
                // Equals, called on obj's value with this instance's value as the argument; when
                // both are null neither test fires and the check moves on to the next slot, so two
                // empty slots count as equal.
                if (m_Copies != null && obj.Copies != null)
                {
                    if (!obj.Copies.Equals(m_Copies))
                    { return false; }
                }
                if ((m_MediaSource == null && obj.MediaSource != null) ||
                    (m_MediaSource != null && obj.MediaSource == null))
                { return false; }
                if (m_MediaSource != null && obj.MediaSource != null)
                {
                    if (!obj.MediaSource.Equals(m_MediaSource))
                    { return false; }
                }
                if ((m_Duplex == null && obj.Duplex != null) ||
                    (m_Duplex != null && obj.Duplex == null))
                { return false; }
                if (m_Duplex != null && obj.Duplex != null)
                {
                    if (!obj.Duplex.Equals(m_Duplex))
                    { return false; }
                }
                if ((m_Color == null && obj.Color != null) ||
                    (m_Color != null && obj.Color == null))
                { return false; }
                if (m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(m_Color))
                    { return false; }
                }
                if ((m_Bind == null && obj.Bind != null) ||
                    (m_Bind != null && obj.Bind == null))
                { return false; }
                if (m_Bind != null && obj.Bind != null)
                {
                    if (!obj.Bind.Equals(m_Bind))
                    { return false; }
                }
                if ((m_Staple == null && obj.Staple != null) ||
                    (m_Staple != null && obj.Staple == null))
                { return false; }
                if (m_Staple != null && obj.Staple != null)
                {
                    if (!obj.Staple.Equals(m_Staple))
                    { return false; }
                }
                if ((m_Punch == null && obj.Punch != null) ||
                    (m_Punch != null && obj.Punch == null))
                { return false; }
                if (m_Punch != null && obj.Punch != null)
                {
                    if (!obj.Punch.Equals(m_Punch))
                    { return false; }
                }
                if ((m_Assortment == null && obj.Assortment != null) ||
                    (m_Assortment != null && obj.Assortment == null))
                {
                    // Returns as soon as Assortment differs, so OutputStyle and the later slots
                    // are not compared.
                    return false;
                }
                if (m_Assortment != null && obj.Assortment != null)
                {
                    if (!obj.Assortment.Equals(m_Assortment))
                    {
                        return false;
                    }
                }
                if ((m_OutputStyle == null && obj.OutputStyle != null) ||
                    (m_OutputStyle != null && obj.OutputStyle == null))
                {
                    return false;
                }
                if (m_OutputStyle != null && obj.OutputStyle != null)
                {
                    if (!obj.OutputStyle.Equals(m_OutputStyle))
                    {
                        return false;
                    }
                }
                if ((m_PageStamp == null && obj.PageStamp != null) ||
                    (m_PageStamp != null && obj.PageStamp == null))
                {
                    return false;
                }
                if (m_PageStamp != null && obj.PageStamp != null)
                {
                    if (!obj.PageStamp.Equals(m_PageStamp))
                    {
                        return false;
                    }
                }
                if ((m_DateStamp == null && obj.DateStamp != null) ||
                    (m_DateStamp != null && obj.DateStamp == null))
                {
                    return false;
                }
                if (m_DateStamp != null && obj.DateStamp != null)
                {
                    if (!obj.DateStamp.Equals(m_DateStamp))
                    {
                        return false;
                    }
                }
                if ((m_Jimon == null && obj.Jimon != null) ||
                    (m_Jimon != null && obj.Jimon == null))
                {
                    return false;
                }
                if (m_Jimon != null && obj.Jimon != null)
                {
                    if (!obj.Jimon.Equals(m_Jimon))
                    {
                        return false;
                    }
                }
                if ((m_Paperfold == null && obj.Paperfold != null) ||
                    (m_Paperfold != null && obj.Paperfold == null))
                {
                    return false;
                }
                if (m_Paperfold != null && obj.Paperfold != null)
                {
                    if (!obj.Paperfold.Equals(m_Paperfold))
                    {
                        return false;
                    }
                }
                // Last slot check; a slot added to the class needs a pair of tests like these, or
                // two settings that differ only in that slot compare equal.
                if ((m_OutTray == null && obj.OutTray != null) ||
                    (m_OutTray != null && obj.OutTray == null))
                {
                    return false;
                }
                if (m_OutTray != null && obj.OutTray != null)
                {
                    if (!obj.OutTray.Equals(m_OutTray))
                    {
                        return false;
                    }
                }
                // Reached only when all fourteen slots passed, each pair either both null or equal
                // by its own Equals; two freshly constructed instances take this path.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region PropertyMethod

        /// <summary>
        /// 部数情報
        /// </summary>
        public Copies Copies
        {
            // The getter hands out the stored object itself, so changes made through it alter this
            // setting; call Clone first to work on a separate copy.
            get { return m_Copies; }
            // The setter stores the reference as given, with no copy and no check; null is allowed
            // and marks the condition as absent for both Clone and Equals.
            set { m_Copies = value; }
        }

        /// <summary>
        /// 給紙情報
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
        /// 色設定
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// 製本条件
        /// </summary>
        public Bind Bind
        {
            get { return m_Bind; }
            set { m_Bind = value; }
        }

        /// <summary>
        /// 綴じ条件
        /// </summary>
        public Staple Staple
        {
            get { return m_Staple; }
            set { m_Staple = value; }
        }

        /// <summary>
        /// パンチ条件
        /// </summary>
        public Punch Punch
        {
            get { return m_Punch; }
            set { m_Punch = value; }
        }

        /// <summary>
        /// 部ずらし条件
        /// </summary>
        public Assortment Assortment
        {
            get { return m_Assortment; }
            set { m_Assortment = value; }
        }

        /// <summary>
        /// OutputStyle情報
        /// </summary>
        public OutputStyle OutputStyle
        {
            get { return m_OutputStyle; }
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
        /// 用紙折指定情報
        /// </summary>
        public Paperfold Paperfold
        {
            get { return m_Paperfold; }
            set { m_Paperfold = value; }
        }

        /// <summary>
        /// 出力トレイ
        /// </summary>
        public OutTray OutTray
        {
            // Like the other properties, the value is shared with the caller, not copied; Clone
            // writes the copy's slot through this property, and Equals reads the other instance's
            // slot through it.
            get { return m_OutTray; }
            set { m_OutTray = value; }
        }
        #endregion
    }
}
