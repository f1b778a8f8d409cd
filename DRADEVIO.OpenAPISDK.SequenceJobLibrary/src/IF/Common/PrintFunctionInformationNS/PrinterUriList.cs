/*
 * Keeps an array of PrinterUri entries that is serialized as repeated PrinterUri elements, with a
 * deep Clone, a position-by-position Equals, and Add and RemoveAt methods that rebuild the array.
 * Add, RemoveAt and ArraySize treat a null array as an empty list, but Equals keeps null and empty
 * apart. Each Add or RemoveAt produces a fresh array of cloned entries, so arrays obtained earlier
 * through the property no longer belong to the list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// T—À˜ŠZT—œ¨qPrinterUriList Class‹Ê‚ŒB
    /// </summary>
    public class PrinterUriList
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/

        #region Private Field
        private PrinterUri[] m_PrinterUri;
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
        public PrinterUriList()
        {
            // A new list has no array at all.
            m_PrinterUri = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public PrinterUriList Clone()
        {
            PrinterUriList ret = new PrinterUriList();

            if (m_PrinterUri != null)
            {
                // The copy keeps the same length and slot positions: null slots stay null, and
                // every other entry is cloned.
                ret.PrinterUri = new PrinterUri[m_PrinterUri.Length];
                for (int i = 0; i < m_PrinterUri.Length; i++)
                {
                    if (m_PrinterUri[i] != null)
                    {
                        ret.PrinterUri[i] = m_PrinterUri[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// A null argument gives false, and two null arrays are equal. Otherwise the lengths must
        /// match, and each slot must be null on both sides or equal by PrinterUri.Equals.
        /// </summary>
        public bool Equals(PrinterUriList obj)
        {
            if (obj != null)
            {
                if (null != obj)
                {
                    if ((null == m_PrinterUri && null != obj.PrinterUri) || (null != m_PrinterUri && null == obj.PrinterUri))
                    {
                        return false;
                    }

                    if (null != m_PrinterUri && null != obj.PrinterUri)
                    {
                        // Checking the length first keeps the loop from reading past the shorter
                        // array.
                        if (m_PrinterUri.Length != obj.PrinterUri.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_PrinterUri.Length; i++)
                        {
                            // For example, {A, null} against {A, B} fails here at index 1.
                            if ((null == m_PrinterUri[i] && null != obj.PrinterUri[i]) || (null != m_PrinterUri[i] && null == obj.PrinterUri[i]))
                            {
                                return false;
                            }
                            if (null != m_PrinterUri[i] && null != obj.PrinterUri[i])
                            {
                                if (!obj.PrinterUri[i].Equals(m_PrinterUri[i]))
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
        /// T—À—¤¬™—Œ¬APrinterUri—¬‡z—q”Š‚ZT—œ—Š€‰–¨
        /// </summary>
        public int Add(PrinterUri target)
        {
            // A list that was never filled gets an empty array, so the copy loop below needs no
            // special case.
            if( null == m_PrinterUri )
            {
                m_PrinterUri = new PrinterUri[0];
            }

            // One extra slot holds target; with 0 entries the new length is 1 and the returned
            // index is 0.
            PrinterUri[] temp = new PrinterUri[ m_PrinterUri.Length + 1 ];
            for( int i=0;i<m_PrinterUri.Length;i++)
            {
                if(null != m_PrinterUri[i])
                {
                    temp[i] = m_PrinterUri[i].Clone();
                }
            }
            // The stored entry is a clone of target, so later changes to the caller's object do
            // not reach the list; target must not be null.
            temp[m_PrinterUri.Length] = target.Clone();

            m_PrinterUri = temp;

            // The returned index stays correct only until a later RemoveAt shifts the entries.
            return m_PrinterUri.Length-1;
        }

        /// <summary>
        /// T—À šw—¨œ‚´šz—q” PrinterUri ZT—œ€˜—ÜŠ
        /// </summary>
        public void RemoveAt(int target)
        {
            //p¬V¨
            if (null == m_PrinterUri)
            {
                return;
            }

            // A negative or too-large index leaves the list unchanged without an error, as does a
            // list that was never filled.
            if (target < 0 || target >= m_PrinterUri.Length)
            {
                return;
            }

            // Entries after the removed slot move down by one; for example, removing index 0 from
            // {A, B, C} gives {B', C'}, which are clones of the originals.
            int pos = 0;
            PrinterUri[] temp = new PrinterUri[m_PrinterUri.Length - 1];
            for (int i = 0; i < m_PrinterUri.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_PrinterUri[i] && pos < temp.Length)
                    {
                        temp[pos] = m_PrinterUri[i].Clone();
                    }

                    pos++;
                }
            }

            // Removing the last remaining entry leaves a zero-length array, not null.
            m_PrinterUri = temp;
        }

        /// <summary>
        /// z—
        /// </summary>
        public String ArraySize
        {
            // Returns the count as a decimal string, or "0" for a null array.
            get
            {
                if (null == m_PrinterUri)
                {
                    return "0";
                }
                return m_PrinterUri.Length.ToString();
            }
            // The empty setter gives the property the public setter that XmlSerializer needs in
            // order to write it; values read back are ignored.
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
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri
        {
            // Exposes the live array, so writes through it bypass the cloning that Add and
            // RemoveAt do.
            get { return m_PrinterUri; }
            set { m_PrinterUri = value; }
        }
        #endregion
    }
}
