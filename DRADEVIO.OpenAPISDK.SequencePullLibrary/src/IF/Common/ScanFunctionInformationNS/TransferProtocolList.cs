/*
 * Holds a list of transfer protocol strings that XmlSerializer reads and writes as repeated
 * TransferProtocol elements, backed by a plain string array that may be null. Add and RemoveAt do
 * not edit the array in place: each builds a new array one element longer or shorter and swaps it
 * in. Clone and Equals work element by element, and ArraySize reports the current length as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS
{
    //---------------<TransferProtocolList>---------------//
    /// <summary>
    ///**
    ///The types comprising the schemas for SDK/Scan User Control protocol 
    ///Version 2.4
    ///
    ///public
    ///</summary>

    public class TransferProtocolList
    {
        //_____Instance Fields_____
        private string[] m_TransferProtocol;

        //_____Constructor_____
        public TransferProtocolList()
        {

        }//End of Constructor

        /// <summary>
        /// Deep copy instance
        ///public
        ///</summary>
        ///<returns>Copy instance</returns>
        public TransferProtocolList Clone()
        {
            TransferProtocolList obj = new TransferProtocolList();

            // A null array stays null in the copy rather than becoming an empty array, so Equals
            // still matches the copy against the source.
            if (this.m_TransferProtocol != null)
            {
                obj.TransferProtocol = new string[m_TransferProtocol.Length];
                for (int i = 0; i < this.m_TransferProtocol.Length; i++)
                {
                    // The copy gets a new array but holds the same string references as the
                    // source.
                    obj.TransferProtocol[i] = this.m_TransferProtocol[i];
                }
            }

            return obj;
        }

        //==========METHOD==========
        //_____OPERATION METHOD_____

        /// <summary>
        /// Check that two instances have the same value
        /// </summary>
        /// <param name="obj">The TransferProtocolList instance to compare</param>
        /// <returns>true if two instances have the same value</returns>
        public bool Equals(TransferProtocolList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // One side null and the other not counts as unequal, while both null falls
                    // through to true.
                    if (this.m_TransferProtocol == null && obj.TransferProtocol != null || this.m_TransferProtocol != null && obj.TransferProtocol == null)
                    {
                        return false;
                    }
                    if (this.m_TransferProtocol != null && obj.TransferProtocol != null)
                    {
                        if (m_TransferProtocol.Length != obj.TransferProtocol.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_TransferProtocol.Length; i++)
                        {
                            // Null entries must line up at the same positions, since calling
                            // Equals on a null entry would throw.
                            if (this.m_TransferProtocol[i] == null && obj.TransferProtocol[i] != null || this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] == null)
                            {
                                return false;
                            }
                            if (this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] != null)
                            {
                                // string.Equals compares ordinally and is case-sensitive, so "FTP"
                                // and "ftp" differ.
                                if (!(obj.TransferProtocol[i].Equals(this.m_TransferProtocol[i])))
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
        }//End of Equals_Method

        /// <param name="target">Elements to be added</param>
        /// <returns>Order of added elements</returns>
        public int Add(string target)
        {
            // Starting from an empty array lets the first Add go through the same copy path as
            // later ones.
            if (m_TransferProtocol == null)
            {
                m_TransferProtocol = new string[0];
            }
            // The array grows by exactly one per call; for example, a 2-element array becomes
            // length 3, target lands at index 2, and 2 is returned.
            string[] tmp = new string[m_TransferProtocol.Length + 1];
            for (int i = 0; i < m_TransferProtocol.Length; i++)
            {
                // Slots left unset in tmp default to null, so null entries carry over as null
                // either way.
                if (m_TransferProtocol[i] != null)
                {
                    tmp[i] = m_TransferProtocol[i];
                }
            }
            tmp[m_TransferProtocol.Length] = target;
            m_TransferProtocol = tmp;
            return m_TransferProtocol.Length - 1;
        }
        /// <param name="target">Subscript(0~(Number of elements-1))</param>
        public void RemoveAt(int target)
        {
            if (m_TransferProtocol == null)
            {
            }
            else
            {
                // An out-of-range index is ignored silently, with no exception and no change.
                if (target < 0 || target >= m_TransferProtocol.Length)
                {
                    return;
                }
                int count = 0;
                // For example, removing index 1 from a 3-element array builds a 2-element array
                // holding the old entries 0 and 2.
                string[] tmp = new string[m_TransferProtocol.Length - 1];
                for (int i = 0; i < m_TransferProtocol.Length; i++)
                {
                    if (target != i)
                    {
                        if (m_TransferProtocol[i] != null)
                        {
                            if (count < tmp.Length)
                            {
                                tmp[count] = m_TransferProtocol[i];
                            }
                        }
                        // count advances for null entries too, so the remaining elements keep
                        // their relative positions.
                        count++;
                    }
                }
                // Removing the only element leaves an empty array, not null, so ArraySize reports
                // "0" either way.
                m_TransferProtocol = tmp;
            }
        }

        //_____PROPERTY_____
        public string ArraySize
        {
            get
            {
                if (m_TransferProtocol == null)
                {
                    // A null array reports "0", the same as an empty one.
                    return "0";
                }
                else
                    return m_TransferProtocol.Length.ToString();
            }
            // Assigning ArraySize has no effect; the count always follows the array.
            set
            { }
        }

        /// <summary>
        /// Each entry is written as its own TransferProtocol element with no wrapping element, and
        /// reading the XML back assigns a fresh array through this setter.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TransferProtocol")]
        public string[] TransferProtocol
        {
            get
            {
                return this.m_TransferProtocol;
            }
            set
            {
                // The setter stores the caller's array reference directly, so later changes to
                // that array show through this list.
                this.m_TransferProtocol = value;
            }
        }
    }
}
