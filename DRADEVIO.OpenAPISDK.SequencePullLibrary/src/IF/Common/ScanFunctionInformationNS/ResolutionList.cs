/*
 * Holds an ordered array of resolution strings, which its XmlElement attribute maps to one
 * Resolution element per entry; ScanFunctionInformation uses one as an optional list. Add and
 * RemoveAt build a replacement array each time instead of editing the present one, so an array
 * held from an earlier get call keeps the old entries.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS
{
    public class ResolutionList
    {
        private string[] m_Resolution;

        public ResolutionList()
        {
        }

        public ResolutionList Clone()
        {
            ResolutionList newResolutionList = new ResolutionList();
            if ( m_Resolution != null )
            {
                newResolutionList.Resolution = new string[m_Resolution.Length];
                for( int ii = 0; ii < m_Resolution.Length; ++ii )
	            {
                  newResolutionList.Resolution[ii] = m_Resolution[ii];
	            }
            }
            return newResolutionList;
        }

        /// <summary>
        /// Resolutions are compared as strings, not numbers. Equality needs matching length and, at
        /// each index, two nulls or identical text under case-sensitive ordinal comparison; "300"
        /// and "0300" differ, as do a null array and an empty one.
        /// </summary>
        public bool Equals(ResolutionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Resolution == null && obj.Resolution != null) || (m_Resolution != null && obj.Resolution == null))
                    {
                        return false;
                    }
                    else if (m_Resolution != null && obj.Resolution != null)
                    {
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_Resolution.Length; i++)
                        {
                            if ((m_Resolution[i] == null && obj.Resolution[i] != null) || (m_Resolution[i] != null && obj.Resolution[i] == null))
                            {
                                return false;
                            }
                            else if (m_Resolution[i] != null && obj.Resolution[i] != null)
                            {
                                if (!obj.Resolution[i].Equals(m_Resolution[i]))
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
        /// Appends target, null or repeated, and returns its index; on [R1, R2] adding R3 gives
        /// three entries and returns 2, and on a null array the first Add returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (m_Resolution == null)
            {
                m_Resolution = new string[0];
            }

            string[] cloneArray = new string[m_Resolution.Length + 1];
            for (int ii = 0; ii < m_Resolution.Length; ii++)
            {
                if (m_Resolution[ii] != null)
                {
                    cloneArray[ii] = m_Resolution[ii];
                }
            }

            cloneArray[m_Resolution.Length] = target;
            m_Resolution = cloneArray;

            return m_Resolution.Length - 1;
        }

        /// <summary>
        /// Removes entry target and closes the gap; a null array or an index outside 0 to Length-1
        /// is ignored without error.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Resolution == null)
            {
                return;
            }

            if (target < 0 || target >= m_Resolution.Length)
            {
                return;
            }

            int ii = 0;
            string[] tmp = new string[m_Resolution.Length - 1];
            for (int cnt = 0; cnt < m_Resolution.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_Resolution[cnt] != null)
                    {
                        if (ii < tmp.Length)
                        {
                            tmp[ii] = m_Resolution[cnt];
                        }
                    }
                    // ii moves on for every kept slot, null or not, so entries keep their relative
                    // order; removing index 0 from [R1, R2] leaves [R2].
                    ii++;
                }
            }
            // Removing the single remaining entry yields an empty array, not null.
            m_Resolution = tmp;
            return;
        }

        /// <summary>
        /// Count as text, "0" for null. XmlSerializer serializes only properties with both
        /// accessors, so the empty setter lets the count be written out while any value read back
        /// is dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Resolution == null)
                    return "0";
                else
                    return m_Resolution.Length.ToString();
            }
            set
            {
            }
        }

        [XmlElement("Resolution")]
        public string[] Resolution
        {
            get
            {
                return m_Resolution;
            }
            set
            {
                m_Resolution = value;
            }
        }
    }
}
