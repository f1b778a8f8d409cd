/*
 * Two XML-serialisable holders for protocol versions: one keeps a growable array of
 * FunctionVersion entries and the other wraps a single entry. Both copy through
 * FunctionVersion.Clone and compare through FunctionVersion.Equals, so two versions match only
 * when all four of their string parts match. The list class rebuilds its array on every Add or
 * RemoveAt and stores clones, while the property getters return the stored array or entry itself.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// A null array and an empty array are distinct here: both report an ArraySize of "0", yet
    /// Equals calls them unequal.
    /// </summary>
    public class ReceiveFunctionVersionList
    {
        private FunctionVersion[] m_FunctionVersion;

        public ReceiveFunctionVersionList()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// Each non-null entry is replaced by its FunctionVersion.Clone, which copies the four
        /// strings, so later setter calls on the copy leave this list untouched. Null slots remain
        /// null.
        /// </summary>
        public ReceiveFunctionVersionList Clone()
        {
            ReceiveFunctionVersionList newObj = new ReceiveFunctionVersionList();
            if (m_FunctionVersion != null)
            {
                newObj.FunctionVersion = new FunctionVersion[m_FunctionVersion.Length];
                for (int index0 = 0; index0 < m_FunctionVersion.Length; ++index0)
                {
                    if (m_FunctionVersion[index0] != null)
                    {
                        newObj.FunctionVersion[index0] = m_FunctionVersion[index0].Clone();
                    }
                }
            }
            return newObj;
        }

        /// <summary>
        /// Returns false on a null argument, an array on only one side, a length difference, or a
        /// slot pair where one side is null or the FunctionVersion comparison fails. Slots are
        /// compared by position.
        /// </summary>
        public bool Equals(ReceiveFunctionVersionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_FunctionVersion == null && obj.FunctionVersion != null)
                || (m_FunctionVersion != null && obj.FunctionVersion == null))
                    {
                        return false;
                    }
                    else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                    {
                        if (m_FunctionVersion.Length != obj.FunctionVersion.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_FunctionVersion.Length; ++index0)
                        {
                            if ((m_FunctionVersion[index0] == null && obj.FunctionVersion[index0] != null)
                            || (m_FunctionVersion[index0] != null && obj.FunctionVersion[index0] == null))
                            {
                                return false;
                            }
                            else if (m_FunctionVersion[index0] != null && obj.FunctionVersion[index0] != null && !obj.FunctionVersion[index0].Equals(m_FunctionVersion[index0]))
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
        /// Example: with one entry, Add makes a 2-slot array, puts a clone of the old entry at 0
        /// and a clone of target at 1, and returns 1. Because target is cloned, later changes to
        /// the caller's object do not reach the list. target must not be null because Clone is
        /// called on it.
        /// </summary>
        public int Add(FunctionVersion target)
        {
            if (m_FunctionVersion == null)
            {
                m_FunctionVersion = new FunctionVersion[0];
            }
            FunctionVersion[] newArray = new FunctionVersion[m_FunctionVersion.Length + 1];
            for (int index0 = 0; index0 < m_FunctionVersion.Length; ++index0)
            {
                if (m_FunctionVersion[index0] != null)
                {
                    newArray[index0] = m_FunctionVersion[index0].Clone();
                }
            }
            newArray[m_FunctionVersion.Length] = target.Clone();
            m_FunctionVersion = newArray;
            return m_FunctionVersion.Length - 1;
        }

        /// <summary>
        /// A null array, or an index outside 0..Length-1, leaves the list as it is. outNum counts
        /// kept slots so they close up in order; removing the last remaining entry leaves an empty
        /// array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_FunctionVersion == null)
            {
                return;
            }
            if (target < 0 || target >= m_FunctionVersion.Length)
            {
                return;
            }
            int outNum = 0;
            FunctionVersion[] newArray = new FunctionVersion[m_FunctionVersion.Length - 1];
            for (int index0 = 0; index0 < m_FunctionVersion.Length; ++index0)
            {
                if (target != index0)
                {
                    if (m_FunctionVersion[index0] != null && outNum < newArray.Length)
                    {
                        newArray[outNum] = m_FunctionVersion[index0].Clone();
                    }
                    ++outNum;
                }
            }
            m_FunctionVersion = newArray;
        }

        /// <summary>
        /// Count text worked out from the array on each read; the setter discards its value.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_FunctionVersion == null)
                {
                    return "0";
                }
                return m_FunctionVersion.Length.ToString();
            }
            set
            {
                // invalid property
            }
        }

        [System.Xml.Serialization.XmlElement("FunctionVersion")]
        public FunctionVersion[] FunctionVersion
        {
            // Returns the live array, so editing its entries directly does not go through the
            // cloning done by Add and RemoveAt.
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
    }

    /// <summary>
    /// Holds one FunctionVersion that may be null, with Clone and Equals following the same null
    /// rules as the list class.
    /// </summary>
    public class FunctionVersionSetting
    {
        private FunctionVersion m_FunctionVersion;

        public FunctionVersionSetting()
        {
            m_FunctionVersion = null;
        }

        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting newObj = new FunctionVersionSetting();
            if (m_FunctionVersion != null)
            {
                // The entry is copied through FunctionVersion.Clone, so the two settings do not
                // share one object.
                newObj.FunctionVersion = m_FunctionVersion.Clone();
            }
            return newObj;
        }

        /// <summary>
        /// Two settings with no entry are equal, and an entry on only one side makes them unequal.
        /// Otherwise the four version strings decide the result.
        /// </summary>
        public bool Equals(FunctionVersionSetting obj)
        {
            if (obj != null)
            {
                if ((m_FunctionVersion == null && obj.FunctionVersion != null)
                || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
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

        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
    }
}
