/*
 * Groups the seven optional parts of a page stamp, each a small object wrapping one string, into
 * one object that PrintSetting holds. Every part starts null and is set through its property, and
 * null means the part is absent. Clone copies each present part through that part's own Clone.
 * Equals walks the parts in field order and returns false at the first difference in presence or
 * string value, so two stamps are equal only when every part matches.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PageStamp
    {
        /// <summary>
        /// The field order here is the order in which Clone copies and Equals compares. Equals
        /// stops at the first mismatch, so earlier parts are always checked first.
        /// </summary>
        private PageStampOn m_PageStampOn;
        private PagePosition m_PagePosition;
        private PageStampCover m_PageStampCover;
        private StartPageNo m_StartPageNo;
        private StartChapterNo m_StartChapterNo;
        private PageType m_PageType;
        private PageColor m_PageColor;

        /// <summary>
        /// The explicit nulls match the default for reference fields. A new stamp has no parts and
        /// equals any other stamp that has none.
        /// </summary>
        public PageStamp()
        {
            m_PageStampOn = null;
            m_PagePosition = null;
            m_PageStampCover = null;
            m_StartPageNo = null;
            m_StartChapterNo = null;
            m_PageType = null;
            m_PageColor = null;
        }

        /// <summary>
        /// Absent parts stay null in the copy and present ones are replaced by new instances. Each
        /// part holds only a string, so the copy shares no mutable object with this stamp, and
        /// later changes on either side do not carry across.
        /// </summary>
        public PageStamp Clone()
        {
            PageStamp cln = new PageStamp();

            if (m_PageStampOn != null)
            {
                cln.PageStampOn = m_PageStampOn.Clone();
            }

            if (m_PagePosition != null)
            {
                cln.PagePosition = m_PagePosition.Clone();
            }

            if (m_PageStampCover != null)
            {
                cln.PageStampCover = m_PageStampCover.Clone();
            }

            if (m_StartPageNo != null)
            {
                cln.StartPageNo = m_StartPageNo.Clone();
            }

            if (m_StartChapterNo != null)
            {
                cln.StartChapterNo = m_StartChapterNo.Clone();
            }

            if (m_PageType != null)
            {
                cln.PageType = m_PageType.Clone();
            }

            if (m_PageColor != null)
            {
                cln.PageColor = m_PageColor.Clone();
            }

            return cln;
        }

        /// <summary>
        /// The nested checks run PageStampOn, PagePosition, PageStampCover, StartPageNo,
        /// StartChapterNo, PageType and PageColor in that order. Example: both stamps have
        /// PageStampOn "A", this one has PagePosition "B" and the other has none. The presence
        /// check for PagePosition returns false, and the remaining five parts are never looked at.
        /// </summary>
        public Boolean Equals(PageStamp obj)
        {
            if (obj != null)
            {

                // Exactly one side null counts as unequal. This check also ensures that the Equals
                // call below never runs on a null part.
                if ((m_PageStampOn == null && obj.PageStampOn != null) || (m_PageStampOn != null && obj.PageStampOn == null))
                {
                    return false;
                }
                else
                {
                    // This point is reached with both parts present or both null; both null skips
                    // the value comparison and counts as a match.
                    if (m_PageStampOn != null && obj.PageStampOn != null)
                    {
                        // It is called on obj's part with this stamp's part as the argument; for
                        // these string wrappers the result is the same either way round.
                        if (!obj.PageStampOn.Equals(m_PageStampOn))
                        {
                            return false;
                        }
                    }

                    if ((m_PagePosition == null && obj.PagePosition != null) || (m_PagePosition != null && obj.PagePosition == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_PagePosition != null && obj.PagePosition != null)
                        {
                            if (!obj.PagePosition.Equals(m_PagePosition))
                            {
                                return false;
                            }
                        }

                        // Each later part repeats the same presence check and then the value
                        // check, one nesting level deeper.
                        if ((m_PageStampCover == null && obj.PageStampCover != null) || (m_PageStampCover != null && obj.PageStampCover == null))
                        {
                            return false;
                        }
                        else
                        {
                            if (m_PageStampCover != null && obj.PageStampCover != null)
                            {
                                if (!obj.PageStampCover.Equals(m_PageStampCover))
                                {
                                    return false;
                                }
                            }

                            if ((m_StartPageNo == null && obj.StartPageNo != null) || (m_StartPageNo != null && obj.StartPageNo == null))
                            {
                                return false;
                            }
                            else
                            {
                                if (m_StartPageNo != null && obj.StartPageNo != null)
                                {
                                    if (!obj.StartPageNo.Equals(m_StartPageNo))
                                    {
                                        return false;
                                    }
                                }

                                if ((m_StartChapterNo == null && obj.StartChapterNo != null) || (m_StartChapterNo != null && obj.StartChapterNo == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_StartChapterNo != null && obj.StartChapterNo != null)
                                    {
                                        if (!obj.StartChapterNo.Equals(m_StartChapterNo))
                                        {
                                            return false;
                                        }
                                    }

                                    if ((m_PageType == null && obj.PageType != null) || (m_PageType != null && obj.PageType == null))
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (m_PageType != null && obj.PageType != null)
                                        {
                                            if (!obj.PageType.Equals(m_PageType))
                                            {
                                                return false;
                                            }
                                        }

                                        if ((m_PageColor == null && obj.PageColor != null) || (m_PageColor != null && obj.PageColor == null))
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            if (m_PageColor != null && obj.PageColor != null)
                                            {
                                                if (!obj.PageColor.Equals(m_PageColor))
                                                {
                                                    return false;
                                                }
                                            }

                                            // This is reached only when all seven parts matched in
                                            // both presence and value.
                                            return true;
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
                // A null argument is unequal, even to a stamp that has no parts set.
                return false;
            }
        }

        /// <summary>
        /// Each setter stores the caller's reference without copying, so a later change to that
        /// part object shows through this stamp. Assigning null removes the part.
        /// </summary>
        public PageStampOn PageStampOn
        {
            get { return m_PageStampOn; }
            set { m_PageStampOn = value; }
        }

        public PagePosition PagePosition
        {
            get { return m_PagePosition; }
            set { m_PagePosition = value; }
        }

        public PageStampCover PageStampCover
        {
            get { return m_PageStampCover; }
            set { m_PageStampCover = value; }
        }

        public StartPageNo StartPageNo
        {
            get { return m_StartPageNo; }
            set { m_StartPageNo = value; }
        }

        public StartChapterNo StartChapterNo
        {
            get { return m_StartChapterNo; }
            set { m_StartChapterNo = value; }
        }

        public PageType PageType
        {
            get { return m_PageType; }
            set { m_PageType = value; }
        }

        public PageColor PageColor
        {
            get { return m_PageColor; }
            set { m_PageColor = value; }
        }
    }
}
