/*
 * Keeps an ordered array of color mode strings, which its XmlElement attribute maps to one
 * ColorMode element per entry; ScanFunctionInformation holds one as an optional list. Add and
 * RemoveAt swap in a newly built array rather than editing the current one, so an array read from
 * the getter earlier keeps its old contents.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS
{
    public class ColorModeList
    {
        private string[] m_ColorMode;

        public ColorModeList()
        {
        }

        public ColorModeList Clone()
        {
            ColorModeList newColorModeList = new ColorModeList();
            if ( m_ColorMode != null )
            {
                newColorModeList.ColorMode = new string[m_ColorMode.Length];
                for( int ii = 0; ii < m_ColorMode.Length; ++ii )
	            {
                  newColorModeList.ColorMode[ii] = m_ColorMode[ii];
	            }
            }
            return newColorModeList;
        }

        /// <summary>
        /// Equal only with the same length and, index by index, both entries null or the same
        /// string under case-sensitive ordinal comparison; order matters, and a null array differs
        /// from an empty one.
        /// </summary>
        public bool Equals(ColorModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_ColorMode == null && obj.ColorMode != null) || (m_ColorMode != null && obj.ColorMode == null))
                    {
                        return false;
                    }
                    else if (m_ColorMode != null && obj.ColorMode != null)
                    {
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_ColorMode.Length; i++)
                        {
                            if ((m_ColorMode[i] == null && obj.ColorMode[i] != null) || (m_ColorMode[i] != null && obj.ColorMode[i] == null))
                            {
                                return false;
                            }
                            else if (m_ColorMode[i] != null && obj.ColorMode[i] != null)
                            {
                                if (!obj.ColorMode[i].Equals(m_ColorMode[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Appends target, null and duplicates included, and returns its index; a null array counts
        /// as empty, so the first Add returns 0, and a second one returns 1 with the first entry
        /// kept at 0.
        /// </summary>
        public int Add(string target)
        {
            if (m_ColorMode == null)
            {
                m_ColorMode = new string[0];
            }

            string[] cloneArray = new string[m_ColorMode.Length + 1];
            for (int ii = 0; ii < m_ColorMode.Length; ii++)
            {
                if (m_ColorMode[ii] != null)
                {
                    cloneArray[ii] = m_ColorMode[ii];
                }
            }

            cloneArray[m_ColorMode.Length] = target;
            m_ColorMode = cloneArray;

            return m_ColorMode.Length - 1;
        }

        /// <summary>
        /// Removes entry target and moves later entries down; a null array or an out-of-range index
        /// leaves everything as it was.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ColorMode == null)
            {
                return;
            }

            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }

            int ii = 0;
            string[] tmp = new string[m_ColorMode.Length - 1];
            for (int cnt = 0; cnt < m_ColorMode.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_ColorMode[cnt] != null)
                    {
                        if (ii < tmp.Length)
                        {
                            tmp[ii] = m_ColorMode[cnt];
                        }
                    }
                    // ii advances for every kept slot, including null ones, so later entries keep
                    // their order; removing index 2 from [P, Q, R] gives [P, Q].
                    ii++;
                }
            }
            // Removing the last remaining entry leaves an empty array, not null.
            m_ColorMode = tmp;
            return;
        }

        /// <summary>
        /// Count as text, "0" when null. XmlSerializer serializes only properties with both
        /// accessors, so the empty setter lets the count be written while any value read back is
        /// dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_ColorMode == null)
                    return "0";
                else
                    return m_ColorMode.Length.ToString();
            }
            set
            {
            }
        }

        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }
    }
}
