/*
 * Stores the mode strings of a time kind selection as an ordered array, which the XmlElement
 * attribute maps to one TimeKindMode element per entry. Add and RemoveAt replace the array with a
 * newly built one instead of editing it, so an array taken from the getter before such a call
 * still holds the earlier contents.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class TimeKindModeList
    {
        private string[] m_TimeKindMode;

        public TimeKindModeList()
        {
        }

        public TimeKindModeList Clone()
        {
            TimeKindModeList newTimeKindModeList = new TimeKindModeList();
            if ( m_TimeKindMode != null )
            {
                newTimeKindModeList.TimeKindMode = new string[m_TimeKindMode.Length];
                for( int ii = 0; ii < m_TimeKindMode.Length; ++ii )
	            {
                  newTimeKindModeList.TimeKindMode[ii] = m_TimeKindMode[ii];
	            }
            }
            return newTimeKindModeList;
        }

        /// <summary>
        /// Matching needs equal lengths and, at every index, both entries null or equal strings,
        /// compared case-sensitively; [X, Y] and [Y, X] differ, and a null array never matches an
        /// empty one.
        /// </summary>
        public bool Equals(TimeKindModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_TimeKindMode == null && obj.TimeKindMode != null) || (m_TimeKindMode != null && obj.TimeKindMode == null))
                    {
                        return false;
                    }
                    else if (m_TimeKindMode != null && obj.TimeKindMode != null)
                    {
                        if (m_TimeKindMode.Length != obj.TimeKindMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_TimeKindMode.Length; i++)
                        {
                            if ((m_TimeKindMode[i] == null && obj.TimeKindMode[i] != null) || (m_TimeKindMode[i] != null && obj.TimeKindMode[i] == null))
                            {
                                return false;
                            }
                            else if (m_TimeKindMode[i] != null && obj.TimeKindMode[i] != null)
                            {
                                if (!obj.TimeKindMode[i].Equals(m_TimeKindMode[i]))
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
        /// Appends target, even if null or already present, and returns its index: on a null array
        /// the first Add returns 0, and adding Z to [X, Y] gives [X, Y, Z] and returns 2.
        /// </summary>
        public int Add(string target)
        {
            if (m_TimeKindMode == null)
            {
                m_TimeKindMode = new string[0];
            }

            string[] cloneArray = new string[m_TimeKindMode.Length + 1];
            for (int ii = 0; ii < m_TimeKindMode.Length; ii++)
            {
                if (m_TimeKindMode[ii] != null)
                {
                    cloneArray[ii] = m_TimeKindMode[ii];
                }
            }

            cloneArray[m_TimeKindMode.Length] = target;
            m_TimeKindMode = cloneArray;

            return m_TimeKindMode.Length - 1;
        }

        /// <summary>
        /// Drops entry target and closes the gap; a null array or an index below 0 or at least
        /// Length changes nothing.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_TimeKindMode == null)
            {
                return;
            }

            if (target < 0 || target >= m_TimeKindMode.Length)
            {
                return;
            }

            int ii = 0;
            string[] tmp = new string[m_TimeKindMode.Length - 1];
            for (int cnt = 0; cnt < m_TimeKindMode.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_TimeKindMode[cnt] != null)
                    {
                        if (ii < tmp.Length)
                        {
                            tmp[ii] = m_TimeKindMode[cnt];
                        }
                    }
                    // ii counts every kept slot, null or not, so entries after the removed one
                    // move down exactly one place; removing index 0 from [X, Y, Z] gives [Y, Z].
                    ii++;
                }
            }
            // Taking the last entry away leaves an empty array, not null, and that list no longer
            // equals one whose array is null.
            m_TimeKindMode = tmp;
            return;
        }

        /// <summary>
        /// Count as text, "0" for a null array. XmlSerializer serializes only properties with both
        /// accessors, so the empty setter lets the count be written out while values read back are
        /// ignored.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_TimeKindMode == null)
                    return "0";
                else
                    return m_TimeKindMode.Length.ToString();
            }
            set
            {
            }
        }

        [XmlElement("TimeKindMode")]
        public string[] TimeKindMode
        {
            get
            {
                return m_TimeKindMode;
            }
            set
            {
                m_TimeKindMode = value;
            }
        }
    }
}
