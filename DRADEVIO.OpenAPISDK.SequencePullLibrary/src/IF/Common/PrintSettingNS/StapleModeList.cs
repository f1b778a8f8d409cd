/*
 * Keeps an ordered array of staple mode strings, which its XmlElement attribute maps to repeated
 * StapleMode elements. Add and RemoveAt build a new array and swap it in rather than editing in
 * place, so an array fetched from the getter beforehand keeps the old contents.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class StapleModeList
    {
        private string[] m_StapleMode;

        public StapleModeList()
        {
        }

        public StapleModeList Clone()
        {
            StapleModeList newStapleModeList = new StapleModeList();
            if ( m_StapleMode != null )
            {
                newStapleModeList.StapleMode = new string[m_StapleMode.Length];
                for( int ii = 0; ii < m_StapleMode.Length; ++ii )
	            {
                  newStapleModeList.StapleMode[ii] = m_StapleMode[ii];
	            }
            }
            return newStapleModeList;
        }

        /// <summary>
        /// Lists match only with equal length and equal strings at each index, compared
        /// case-sensitively, so [A, B] and [B, A] differ; a null array never matches an empty one.
        /// </summary>
        public bool Equals(StapleModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_StapleMode == null && obj.StapleMode != null) || (m_StapleMode != null && obj.StapleMode == null))
                    {
                        return false;
                    }
                    else if (m_StapleMode != null && obj.StapleMode != null)
                    {
                        if (m_StapleMode.Length != obj.StapleMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_StapleMode.Length; i++)
                        {
                            if ((m_StapleMode[i] == null && obj.StapleMode[i] != null) || (m_StapleMode[i] != null && obj.StapleMode[i] == null))
                            {
                                return false;
                            }
                            else if (m_StapleMode[i] != null && obj.StapleMode[i] != null)
                            {
                                if (!obj.StapleMode[i].Equals(m_StapleMode[i]))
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
        /// Appends target, null or duplicate alike, and returns its index: from a null array the
        /// first Add returns 0, and on [A, B] adding C gives [A, B, C] and returns 2.
        /// </summary>
        public int Add(string target)
        {
            if (m_StapleMode == null)
            {
                m_StapleMode = new string[0];
            }

            string[] cloneArray = new string[m_StapleMode.Length + 1];
            for (int ii = 0; ii < m_StapleMode.Length; ii++)
            {
                if (m_StapleMode[ii] != null)
                {
                    cloneArray[ii] = m_StapleMode[ii];
                }
            }

            cloneArray[m_StapleMode.Length] = target;
            m_StapleMode = cloneArray;

            return m_StapleMode.Length - 1;
        }

        /// <summary>
        /// Removes entry target and shifts later ones down; a null array or an index outside 0 to
        /// Length-1 changes nothing.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_StapleMode == null)
            {
                return;
            }

            if (target < 0 || target >= m_StapleMode.Length)
            {
                return;
            }

            int ii = 0;
            string[] tmp = new string[m_StapleMode.Length - 1];
            for (int cnt = 0; cnt < m_StapleMode.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_StapleMode[cnt] != null)
                    {
                        if (ii < tmp.Length)
                        {
                            tmp[ii] = m_StapleMode[cnt];
                        }
                    }
                    // ii moves on even past a null entry so later entries land one slot lower; for
                    // [A, B, C] with target 1, A goes to tmp[0] and C to tmp[1].
                    ii++;
                }
            }
            // Removing the only entry leaves an empty array rather than null, so ArraySize reads
            // "0" yet Equals fails against a list holding null.
            m_StapleMode = tmp;
            return;
        }

        /// <summary>
        /// Gives the count as text, "0" for null. XmlSerializer handles only properties with both
        /// accessors, so the empty setter lets the count be written while values read back are
        /// dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_StapleMode == null)
                    return "0";
                else
                    return m_StapleMode.Length.ToString();
            }
            set
            {
            }
        }

        [XmlElement("StapleMode")]
        public string[] StapleMode
        {
            get
            {
                return m_StapleMode;
            }
            set
            {
                m_StapleMode = value;
            }
        }
    }
}
