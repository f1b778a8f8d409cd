/*
 * Keeps a list of resolution strings in a plain array that Add and RemoveAt replace rather than
 * resize, so an array obtained earlier from Resolution no longer reflects later changes. ArraySize
 * reports the length as text, and Clone and Equals treat a null array and an empty one as
 * different states.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS
{
    public class ResolutionList
    {
        private string[] m_Resolution;

        public ResolutionList()
        {
        }

        /// <summary>
        /// Builds a new array of the same length, so changing items on the copy leaves the
        /// original's array untouched.
        /// </summary>
        public ResolutionList Clone()
        {
            ResolutionList newObj = new ResolutionList();
            if (m_Resolution != null)
            {
                newObj.Resolution = new string[m_Resolution.Length];
                for (int index0 = 0; index0 < m_Resolution.Length; ++index0)
                {
                    newObj.Resolution[index0] = m_Resolution[index0];
                }
            }
            return newObj;
        }

        /// <summary>
        /// Arrays match when both are null, or when they have equal length and each position holds
        /// two nulls or ordinally equal strings. Order counts, so [a, b] and [b, a] differ.
        /// </summary>
        public bool Equals(ResolutionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Resolution == null && obj.Resolution != null)
                || (m_Resolution != null && obj.Resolution == null))
                    {
                        return false;
                    }
                    else if (m_Resolution != null && obj.Resolution != null)
                    {
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_Resolution.Length; ++index0)
                        {
                            if ((m_Resolution[index0] == null && obj.Resolution[index0] != null)
                            || (m_Resolution[index0] != null && obj.Resolution[index0] == null))
                            {
                                return false;
                            }
                            else if (m_Resolution[index0] != null && obj.Resolution[index0] != null && !obj.Resolution[index0].Equals(m_Resolution[index0]))
                            {
                                return false;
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
        /// Copies the slots into an array one longer, appends target, which may be null, and
        /// returns its index. With two items, Add(x) returns 2 and ArraySize becomes 3.
        /// </summary>
        public int Add(string target)
        {
            if (m_Resolution == null)
            {
                m_Resolution = new string[0];
            }
            string[] newArray = new string[m_Resolution.Length + 1];
            for (int index0 = 0; index0 < m_Resolution.Length; ++index0)
            {
                if (m_Resolution[index0] != null)
                {
                    newArray[index0] = m_Resolution[index0];
                }
            }
            newArray[m_Resolution.Length] = target;
            m_Resolution = newArray;
            return m_Resolution.Length - 1;
        }

        /// <summary>
        /// Does nothing when the array is null or target lies outside 0 to Length - 1. Otherwise it
        /// copies the other slots in order into a shorter array, so removing 1 from [a, b, c] gives
        /// [a, c], and removing the only item leaves an empty array, not null.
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
            int outNum = 0;
            string[] newArray = new string[m_Resolution.Length - 1];
            for (int index0 = 0; index0 < m_Resolution.Length; ++index0)
            {
                if (target != index0)
                {
                    if (m_Resolution[index0] != null && outNum < newArray.Length)
                    {
                        newArray[outNum] = m_Resolution[index0];
                    }
                    ++outNum;
                }
            }
            m_Resolution = newArray;
        }

        /// <summary>
        /// The setter discards assigned values, so with both accessors present XmlSerializer can
        /// write the count out, while a value read back has no effect.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Resolution == null)
                {
                    return "0";
                }
                return m_Resolution.Length.ToString();
            }
            set
            {
                // invalid property
            }
        }

        /// <summary>
        /// The getter hands out the live array, so writing into its slots changes this object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Resolution")]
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
