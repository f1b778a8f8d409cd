/*
 * Pairs two optional string-wrapping parts, a mode and a value, into one object that PrintSetting
 * holds. Clone copies each present part through that part's own Clone. Equals compares the mode
 * before the value and treats a part that is null on both sides as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class Paperfold
    {
        private PaperfoldMode m_PaperfoldMode;
        private PaperfoldValue m_PaperfoldValue;

        public Paperfold()
        {
            m_PaperfoldMode = null;
            m_PaperfoldValue = null;
        }

        /// <summary>
        /// Absent parts stay null in the copy, and present ones become new instances, so the copy
        /// shares no mutable part with the source.
        /// </summary>
        public Paperfold Clone()
        {
            Paperfold cln = new Paperfold();

            if (m_PaperfoldMode != null)
            {
                cln.PaperfoldMode = m_PaperfoldMode.Clone();
            }

            if (m_PaperfoldValue != null)
            {
                cln.PaperfoldValue = m_PaperfoldValue.Clone();
            }

            return cln;
        }

        /// <summary>
        /// Example: both sides have mode "M", this one has value "1" and the other has none; the
        /// mode check passes and the value presence check returns false. A null argument also gives
        /// false.
        /// </summary>
        public Boolean Equals(Paperfold obj)
        {
            if (obj != null)
            {

                if ((m_PaperfoldMode == null && obj.PaperfoldMode != null) || (m_PaperfoldMode != null && obj.PaperfoldMode == null))
                {
                    return false;
                }
                else
                {
                    if (m_PaperfoldMode != null && obj.PaperfoldMode != null)
                    {
                        if (!obj.PaperfoldMode.Equals(m_PaperfoldMode))
                        {
                            return false;
                        }
                    }

                    if ((m_PaperfoldValue == null && obj.PaperfoldValue != null) || (m_PaperfoldValue != null && obj.PaperfoldValue == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_PaperfoldValue != null && obj.PaperfoldValue != null)
                        {
                            if (!obj.PaperfoldValue.Equals(m_PaperfoldValue))
                            {
                                return false;
                            }
                        }

                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each setter keeps the caller's reference without copying it, and assigning null removes
        /// the part.
        /// </summary>
        public PaperfoldMode PaperfoldMode
        {
            get { return m_PaperfoldMode; }
            set { m_PaperfoldMode = value; }
        }

        public PaperfoldValue PaperfoldValue
        {
            get { return m_PaperfoldValue; }
            set { m_PaperfoldValue = value; }
        }
    }
}
