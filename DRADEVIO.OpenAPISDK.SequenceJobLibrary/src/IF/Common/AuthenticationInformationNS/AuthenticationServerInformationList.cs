/*
 * Holds an ordered array of AuthenticationServerInformation entries that XmlSerializer writes as
 * repeated AuthenticationServerInformation elements. The list supports a deep copy, a
 * position-by-position comparison, appending and removal by index. The backing array starts null,
 * and Add, RemoveAt and ArraySize all treat null as an empty list. Equals, however, treats a null
 * array as different from an empty one. Add and RemoveAt never resize in place: each builds a new
 * array, clones every kept entry into it and then swaps it in, so arrays obtained earlier are no
 * longer part of the list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// T—À˜ŠZT—œ¨qAuthenticationInformation Class‹Ê‚ŒB¨
    /// </summary>
    public class AuthenticationServerInformationList
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/

        #region Private Field
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;
        #endregion
        /********************************************************************************
         * Public Field
         ********************************************************************************/

        #region Public Field
        #endregion
        /********************************************************************************
         * Constructor
         ********************************************************************************/

        #region Constructor
        public AuthenticationServerInformationList()
        {
            // The array starts null rather than empty, so a fresh list compares equal only to
            // another list whose array is also null.
            m_AuthenticationServerInformation = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public AuthenticationServerInformationList Clone()
        {
            // Makes a deep copy: the result gets a new array of the same length, and each non-null
            // entry is cloned, so changes to the copy never reach this list's entries.
            AuthenticationServerInformationList ret = new AuthenticationServerInformationList();

            if (m_AuthenticationServerInformation != null)
            {
                ret.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];
                for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                {
                    // Null slots stay null in the copy, so positions are kept; for example, {A,
                    // null, B} clones to {A', null, B'}.
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        ret.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Two lists are equal when both arrays are null, or when both have the same length and
        /// each position is either null on both sides or equal by the entry's own Equals. A null
        /// argument gives false.
        /// </summary>
        public bool Equals(AuthenticationServerInformationList obj)
        {
            if (obj != null)
            {
                if (null != obj)
                {
                    // A null array on only one side means unequal, even when the other side is an
                    // empty array.
                    if ((null == m_AuthenticationServerInformation && null != obj.AuthenticationServerInformation) || (null != m_AuthenticationServerInformation && null == obj.AuthenticationServerInformation))
                    {
                        return false;
                    }

                    if (null != m_AuthenticationServerInformation && null != obj.AuthenticationServerInformation)
                    {
                        // Differing lengths fail before any entry is read, which also keeps the
                        // index loop inside both arrays.
                        if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                        {
                            if ((null == m_AuthenticationServerInformation[i] && null != obj.AuthenticationServerInformation[i]) || (null != m_AuthenticationServerInformation[i] && null == obj.AuthenticationServerInformation[i]))
                            {
                                return false;
                            }
                            if (null != m_AuthenticationServerInformation[i] && null != obj.AuthenticationServerInformation[i])
                            {
                                if (!obj.AuthenticationServerInformation[i].Equals(m_AuthenticationServerInformation[i]))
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

            //Æƒ‚
            return false;
        }

        /// <summary>
        /// T—À—¤¬™—Œ¬AAuthenticationServerInformation—¬‡z—q”Š‚ZT—œ—Š€‰–¨
        /// </summary>
        public int Add(AuthenticationServerInformation target)
        {
            // Creates an empty array first, so the copy below works the same for a list that was
            // never filled.
            if( null == m_AuthenticationServerInformation )
            {
                m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
            }

            // The new array is one slot longer. With 2 entries it has length 3, target goes to
            // index 2, and 2 is the value returned.
            AuthenticationServerInformation[] temp = new AuthenticationServerInformation[ m_AuthenticationServerInformation.Length + 1 ];
            for( int i=0;i<m_AuthenticationServerInformation.Length;i++)
            {
                if(null != m_AuthenticationServerInformation[i])
                {
                    temp[i] = m_AuthenticationServerInformation[i].Clone();
                }
            }
            // Target is cloned too, so the caller's object stays separate from the stored one; a
            // null target throws NullReferenceException here.
            temp[m_AuthenticationServerInformation.Length] = target.Clone();

            m_AuthenticationServerInformation = temp;

            return m_AuthenticationServerInformation.Length-1;
        }

        /// <summary>
        /// T—À šw—¨œ‚´šz—q” AuthenticationServerInformation ZT—œ€˜—ÜŠ
        /// </summary>
        public void RemoveAt(int target)
        {
            //p¬V¨
            if (null == m_AuthenticationServerInformation)
            {
                return;
            }

            // An index outside 0..Length-1 is ignored without throwing, and so is any call on a
            // list that was never filled.
            if (target < 0 || target >= m_AuthenticationServerInformation.Length)
            {
                return;
            }

            // pos is the write index into the shorter array. It advances for every kept slot, null
            // or not, so the remaining entries close the gap in order; for example, removing index
            // 1 from {A, B, C} gives {A', C'}.
            int pos = 0;
            AuthenticationServerInformation[] temp = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length - 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_AuthenticationServerInformation[i] && pos < temp.Length)
                    {
                        temp[pos] = m_AuthenticationServerInformation[i].Clone();
                    }

                    pos++;
                }
            }

            // Removing the only entry leaves a zero-length array, not null, so Equals then differs
            // from a fresh list even though ArraySize reports "0" for both.
            m_AuthenticationServerInformation = temp;
        }

        /// <summary>
        /// z—
        /// </summary>
        public String ArraySize
        {
            // Reports the entry count as a decimal string, or "0" when the array is null.
            get
            {
                if (null == m_AuthenticationServerInformation)
                {
                    return "0";
                }
                return m_AuthenticationServerInformation.Length.ToString();
            }
            // The empty setter makes the property read/write, which XmlSerializer needs before it
            // will write the property; any value assigned, including on deserialization, is
            // discarded.
            set { }
        }



        #endregion

        /********************************************************************************
         * Public Properties
         ********************************************************************************/
        #region Public Properties
        /// <summary>
        /// ZT—œ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            // Exposes the live array itself, unlike Add, which stores clones; writes through it
            // change the list directly.
            get { return m_AuthenticationServerInformation; }
            set { m_AuthenticationServerInformation = value; }
        }
        #endregion
    }
}
