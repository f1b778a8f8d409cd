/*
 * Represents a rental's limits as three optional parts: a print limitation, a box limitation and
 * an account limitation, each in its own field behind a plain get/set property. Clone produces a
 * new Rental whose present parts are copied through each part type's Clone, while absent parts
 * stay null. Equals checks the three parts in the same order. It reports a mismatch when exactly
 * one side is null or when the part type's Equals returns false. Both methods take Rental
 * arguments directly and do not override the object versions, so object.Equals on a Rental still
 * compares references.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
//=============================================================
// Resource Name 	: "/sequence/counterTickets"
// Method        	: DELETE
// Parameter     	: CounterTicket
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================

    //======================================================================
    //
    //	class Rental
    //
    //======================================================================
    public class Rental
    {
        /// <summary>
        /// Each limitation is optional. A null value means the element is absent, which is
        /// different from an empty limitation.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS.PrintLimitation m_PrintLimitation;
        /// <summary>
        /// BoxLimitation uses the general Limitation type rather than a dedicated one, unlike the
        /// other two parts.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation m_BoxLimitation;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation m_AccountLimitation;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public Rental()
        {
            // All three limitations start null, so a new Rental carries no limits.
            m_PrintLimitation = null;
            m_BoxLimitation = null;
            m_AccountLimitation = null;
        }
        //----------------------------------------------------------------------
        public Rental Clone()
        {
            // Each present limitation is copied through its own Clone. Absent ones stay null.
            Rental o = new Rental();
            // Each copied part is the object returned by that part's own Clone, so replacing a
            // limitation on the copy leaves the original untouched.
            if (m_PrintLimitation != null)
            {
                o.PrintLimitation = m_PrintLimitation.Clone();
            }

            if (m_BoxLimitation != null)
            {
                o.BoxLimitation = m_BoxLimitation.Clone();
            }

            if (m_AccountLimitation != null)
            {
                o.AccountLimitation = m_AccountLimitation.Clone();
            }


            // A Rental with all three parts null yields a copy with all three null, and Equals
            // then reports the two as equal.
            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(Rental obj)
        {
            //----------
            //	「突合して一致し、恒等的に等価である」
            //	という関係を表現する
            //----------
            if (!(obj == null))
            {
                //==========
                //	obj	と     this とを比較する
                //==========

                //  m_PrintLimitation
                if ((m_PrintLimitation == null && obj.PrintLimitation != null) || (m_PrintLimitation != null && obj.PrintLimitation == null))
                {
                    // Null on one side only is a mismatch. Both null is a match.
                    return false;
                }
                else if ((m_PrintLimitation != null && obj.PrintLimitation != null && !(obj.PrintLimitation.Equals(m_PrintLimitation))))
                {
                    // When both sides hold a limitation, that type's Equals decides.
                    return false;
                }


                //  m_BoxLimitation
                if ((m_BoxLimitation == null && obj.BoxLimitation != null) || (m_BoxLimitation != null && obj.BoxLimitation == null))
                {
                    // BoxLimitation uses the shared Limitation type, so equality follows that
                    // type's rules.
                    return false;
                }
                else if ((m_BoxLimitation != null && obj.BoxLimitation != null && !(obj.BoxLimitation.Equals(m_BoxLimitation))))
                {
                    // As with the other parts, the receiver is obj's limitation and this Rental's
                    // limitation is the argument.
                    return false;
                }


                //  m_AccountLimitation
                if ((m_AccountLimitation == null && obj.AccountLimitation != null) || (m_AccountLimitation != null && obj.AccountLimitation == null))
                {
                    return false;
                }
                else if ((m_AccountLimitation != null && obj.AccountLimitation != null && !(obj.AccountLimitation.Equals(m_AccountLimitation))))
                {
                    // AccountLimitation is checked last. Because the method returns at the first
                    // mismatch, this part's Equals is not called when an earlier part differs.
                    return false;
                }


                return true; // 一致
            }
            // Reached only when obj is null, so a Rental never equals null.
            return false;
        }

        //======================================================================
        //
        //	protected
        //
        //======================================================================

        //======================================================================
        //
        //	internal
        //
        //======================================================================

        //======================================================================
        //
        //	private
        //
        //======================================================================

        //======================================================================
        //	Element Accessor Methods			
        //======================================================================
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS.PrintLimitation PrintLimitation
        {
            // Getters return the stored limitation itself, so edits made to it affect this Rental
            // and any later comparison against it.
            get
            {
                return m_PrintLimitation;
            }
            set
            {
                m_PrintLimitation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation BoxLimitation
        {
            get
            {
                return m_BoxLimitation;
            }
            // Setters store the given reference without copying and accept null, which marks that
            // limitation as absent.
            set
            {
                m_BoxLimitation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation AccountLimitation
        {
            get
            {
                return m_AccountLimitation;
            }
            // Assigning one AccountLimitation object to two Rentals makes them share it. Clone is
            // the way to give each Rental its own copy.
            set
            {
                m_AccountLimitation = value;
            }
        }
    }
}
