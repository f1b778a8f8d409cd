/*
 * Groups the fourteen optional parts of a print setting, each a separate object, into one
 * container that ReqStartPrintJob holds. Every part starts null and is set through its property,
 * and a null part means absent: Clone keeps it null and Equals treats it as matching only another
 * null. Clone walks the fields in declaration order and asks each present part for its own copy.
 * Equals walks the same order and returns false at the first part whose presence or value differs.
 * PageStamp and Paperfold are themselves containers, so both methods recurse into their parts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PrintSetting
    {
        /// <summary>
        /// Each field holds a reference to a part object or null. MediaSource, Staple, Punch,
        /// OutputStyle and OutTray each wrap one string, and PageStamp and Paperfold group further
        /// parts. Copies, Duplex, Color, Bind, Assortment, DateStamp and Jimon are copied and
        /// compared only through their own Clone and Equals, so their behaviour there is set by
        /// those types. The declaration order is the order both Clone and Equals follow.
        /// </summary>
        private Copies m_Copies;
        private MediaSource m_MediaSource;
        private Duplex m_Duplex;
        private Color m_Color;
        private Bind m_Bind;
        private Staple m_Staple;
        private Punch m_Punch;
        private Assortment m_Assortment;
        private OutputStyle m_OutputStyle;
        private PageStamp m_PageStamp;
        private DateStamp m_DateStamp;
        private Jimon m_Jimon;
        private Paperfold m_Paperfold;
        private OutTray m_OutTray;

        /// <summary>
        /// Every field is set to null explicitly, the same as the default for reference fields. A
        /// fresh setting has no parts, and Equals treats two fresh settings as equal.
        /// </summary>
        public PrintSetting()
        {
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

        /// <summary>
        /// Builds a new setting and fills only the parts that are present here, so absent parts
        /// remain null in the copy. Each present part is replaced by the result of its own Clone
        /// rather than shared. Changing the copy's string-wrapping parts, PageStamp or Paperfold
        /// therefore leaves this setting untouched; for the other parts, how deep the copy goes
        /// depends on their Clone methods.
        /// </summary>
        public PrintSetting Clone()
        {
            PrintSetting cln = new PrintSetting();

            if (m_Copies != null)
            {
                // The null check comes first because calling Clone on an absent part would throw
                // NullReferenceException; the same guard precedes every part below.
                cln.Copies = m_Copies.Clone();
            }

            if (m_MediaSource != null)
            {
                cln.MediaSource = m_MediaSource.Clone();
            }

            if (m_Duplex != null)
            {
                cln.Duplex = m_Duplex.Clone();
            }

            if (m_Color != null)
            {
                cln.Color = m_Color.Clone();
            }

            if (m_Bind != null)
            {
                cln.Bind = m_Bind.Clone();
            }

            if (m_Staple != null)
            {
                cln.Staple = m_Staple.Clone();
            }

            if (m_Punch != null)
            {
                cln.Punch = m_Punch.Clone();
            }

            if (m_Assortment != null)
            {
                cln.Assortment = m_Assortment.Clone();
            }

            if (m_OutputStyle != null)
            {
                cln.OutputStyle = m_OutputStyle.Clone();
            }

            // PageStamp.Clone in turn copies each of its own seven parts, so the whole stamp group
            // is duplicated.
            if (m_PageStamp != null)
            {
                cln.PageStamp = m_PageStamp.Clone();
            }

            if (m_DateStamp != null)
            {
                cln.DateStamp = m_DateStamp.Clone();
            }

            if (m_Jimon != null)
            {
                cln.Jimon = m_Jimon.Clone();
            }

            if (m_Paperfold != null)
            {
                // Paperfold.Clone copies its mode and value parts separately.
                cln.Paperfold = m_Paperfold.Clone();
            }

            if (m_OutTray != null)
            {
                cln.OutTray = m_OutTray.Clone();
            }

            return cln;
        }

        /// <summary>
        /// Compares the two settings part by part in field order. A part present on only one side,
        /// or present on both but unequal by that part's Equals, ends the walk with false, while
        /// both null counts as a match. Example: A and B share Copies and MediaSource, A has Duplex
        /// null and B has one; the Duplex presence check returns false, and Color and every later
        /// part are never examined. Only after OutTray passes does the method return true.
        /// </summary>
        public Boolean Equals(PrintSetting obj)
        {
            if (obj != null)
            {
                // The presence check runs before any part's Equals: exactly one side null means
                // unequal. This also ensures that the call below never runs on a null part.
                if ((m_Copies == null && obj.Copies != null) || (m_Copies != null && obj.Copies == null))
                {
                    return false;
                }
                else
                {
                    // Both present means the part's own Equals decides; both null skips this and
                    // falls through to the next part.
                    if (m_Copies != null && obj.Copies != null)
                    {
                        // It is called on obj's part with this setting's part as the argument. For
                        // the string wrappers the order does not matter, but for the other part
                        // types the result comes from whatever their Equals does.
                        if (!obj.Copies.Equals(m_Copies))
                        {
                            return false;
                        }
                    }

                    if ((m_MediaSource == null && obj.MediaSource != null) || (m_MediaSource != null && obj.MediaSource == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_MediaSource != null && obj.MediaSource != null)
                        {
                            if (!obj.MediaSource.Equals(m_MediaSource))
                            {
                                return false;
                            }
                        }

                        // Duplex, Color and Bind follow in that order, each checked first for
                        // presence and then through its own Equals.
                        if ((m_Duplex == null && obj.Duplex != null) || (m_Duplex != null && obj.Duplex == null))
                        {
                            return false;
                        }
                        else
                        {
                            if (m_Duplex != null && obj.Duplex != null)
                            {
                                if (!obj.Duplex.Equals(m_Duplex))
                                {
                                    return false;
                                }
                            }

                            if ((m_Color == null && obj.Color != null) || (m_Color != null && obj.Color == null))
                            {
                                return false;
                            }
                            else
                            {
                                if (m_Color != null && obj.Color != null)
                                {
                                    if (!obj.Color.Equals(m_Color))
                                    {
                                        return false;
                                    }
                                }

                                if ((m_Bind == null && obj.Bind != null) || (m_Bind != null && obj.Bind == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_Bind != null && obj.Bind != null)
                                    {
                                        if (!obj.Bind.Equals(m_Bind))
                                        {
                                            return false;
                                        }
                                    }

                                    // Staple and then Punch are string wrappers, so here equality
                                    // means the same string in the same case, or null on both
                                    // sides.
                                    if ((m_Staple == null && obj.Staple != null) || (m_Staple != null && obj.Staple == null))
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (m_Staple != null && obj.Staple != null)
                                        {
                                            if (!obj.Staple.Equals(m_Staple))
                                            {
                                                return false;
                                            }
                                        }

                                        if ((m_Punch == null && obj.Punch != null) || (m_Punch != null && obj.Punch == null))
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            if (m_Punch != null && obj.Punch != null)
                                            {
                                                if (!obj.Punch.Equals(m_Punch))
                                                {
                                                    return false;
                                                }
                                            }

                                            if ((m_Assortment == null && obj.Assortment != null) || (m_Assortment != null && obj.Assortment == null))
                                            {
                                                return false;
                                            }
                                            else
                                            {
                                                if (m_Assortment != null && obj.Assortment != null)
                                                {
                                                    if (!obj.Assortment.Equals(m_Assortment))
                                                    {
                                                        return false;
                                                    }
                                                }

                                                // OutputStyle is the last single-string part before
                                                // the grouped ones.
                                                if ((m_OutputStyle == null && obj.OutputStyle != null) || (m_OutputStyle != null && obj.OutputStyle == null))
                                                {
                                                    return false;
                                                }
                                                else
                                                {
                                                    if (m_OutputStyle != null && obj.OutputStyle != null)
                                                    {
                                                        if (!obj.OutputStyle.Equals(m_OutputStyle))
                                                        {
                                                            return false;
                                                        }
                                                    }

                                                    if ((m_PageStamp == null && obj.PageStamp != null) || (m_PageStamp != null && obj.PageStamp == null))
                                                    {
                                                        return false;
                                                    }
                                                    else
                                                    {
                                                        if (m_PageStamp != null && obj.PageStamp != null)
                                                        {
                                                            // The PageStamp comparison recurses through its
                                                            // seven parts in their own order and stops at the
                                                            // first difference there.
                                                            if (!obj.PageStamp.Equals(m_PageStamp))
                                                            {
                                                                return false;
                                                            }
                                                        }

                                                        if ((m_DateStamp == null && obj.DateStamp != null) || (m_DateStamp != null && obj.DateStamp == null))
                                                        {
                                                            return false;
                                                        }
                                                        else
                                                        {
                                                            if (m_DateStamp != null && obj.DateStamp != null)
                                                            {
                                                                if (!obj.DateStamp.Equals(m_DateStamp))
                                                                {
                                                                    return false;
                                                                }
                                                            }

                                                            // DateStamp and Jimon are compared only through
                                                            // their own Equals methods.
                                                            if ((m_Jimon == null && obj.Jimon != null) || (m_Jimon != null && obj.Jimon == null))
                                                            {
                                                                return false;
                                                            }
                                                            else
                                                            {
                                                                if (m_Jimon != null && obj.Jimon != null)
                                                                {
                                                                    if (!obj.Jimon.Equals(m_Jimon))
                                                                    {
                                                                        return false;
                                                                    }
                                                                }

                                                                if ((m_Paperfold == null && obj.Paperfold != null) || (m_Paperfold != null && obj.Paperfold == null))
                                                                {
                                                                    return false;
                                                                }
                                                                else
                                                                {
                                                                    if (m_Paperfold != null && obj.Paperfold != null)
                                                                    {
                                                                        // Paperfold compares its mode first and then its
                                                                        // value.
                                                                        if (!obj.Paperfold.Equals(m_Paperfold))
                                                                        {
                                                                            return false;
                                                                        }
                                                                    }

                                                                    // OutTray is the final part, and passing its check
                                                                    // is the only path to true.
                                                                    if ((m_OutTray == null && obj.OutTray != null) || (m_OutTray != null && obj.OutTray == null))
                                                                    {
                                                                        return false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (m_OutTray != null && obj.OutTray != null)
                                                                        {
                                                                            if (!obj.OutTray.Equals(m_OutTray))
                                                                            {
                                                                                return false;
                                                                            }
                                                                        }

                                                                        // Reached only when all fourteen parts matched in
                                                                        // presence and in value.
                                                                        return true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A null argument is unequal, even to a setting whose parts are all null.
                return false;
            }
        }

        /// <summary>
        /// Each property reads or replaces the field directly. The setter keeps the caller's
        /// reference without copying it, so later changes to that object are visible here, and
        /// assigning null removes the part.
        /// </summary>
        public Copies Copies
        {
            get { return m_Copies; }
            set { m_Copies = value; }
        }

        public MediaSource MediaSource
        {
            get { return m_MediaSource; }
            set { m_MediaSource = value; }
        }

        public Duplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public Bind Bind
        {
            get { return m_Bind; }
            set { m_Bind = value; }
        }

        public Staple Staple
        {
            get { return m_Staple; }
            set { m_Staple = value; }
        }

        public Punch Punch
        {
            get { return m_Punch; }
            set { m_Punch = value; }
        }

        public Assortment Assortment
        {
            get { return m_Assortment; }
            set { m_Assortment = value; }
        }

        public OutputStyle OutputStyle
        {
            get { return m_OutputStyle; }
            set { m_OutputStyle = value; }
        }

        /// <summary>
        /// Replacing PageStamp swaps the whole group; to change one stamp part, set it on the
        /// PageStamp object itself.
        /// </summary>
        public PageStamp PageStamp
        {
            get { return m_PageStamp; }
            set { m_PageStamp = value; }
        }

        public DateStamp DateStamp
        {
            get { return m_DateStamp; }
            set { m_DateStamp = value; }
        }

        public Jimon Jimon
        {
            get { return m_Jimon; }
            set { m_Jimon = value; }
        }

        public Paperfold Paperfold
        {
            get { return m_Paperfold; }
            set { m_Paperfold = value; }
        }

        public OutTray OutTray
        {
            get { return m_OutTray; }
            set { m_OutTray = value; }
        }
    }
}
