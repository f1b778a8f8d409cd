/*
 * Wraps one device identifier for the counter-ticket request types. Equals decides equality on
 * that identifier only. Clone makes an independent instance holding the same value, so a clone
 * compares equal to its source.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
//=============================================================
// Resource Name 	: "/sequence/counterTickets"
// Method        	: GET
// Parameter     	: CounterTicketAuthNum
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================

    //======================================================================
    //
    //	class DeviceInformation
    //
    //======================================================================
    public class DeviceInformation
    {
        /// <summary>
        /// Null until DeviceID is assigned, since the constructor leaves it untouched.
        /// </summary>
        private string m_DeviceID;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public DeviceInformation()
        {
        }
        //----------------------------------------------------------------------
        public DeviceInformation Clone()
        {
            // Copies through the DeviceID setter rather than the field; the shared string is
            // immutable, so the two objects stay independent.
            DeviceInformation o = new DeviceInformation();

            o.DeviceID = m_DeviceID;

            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(DeviceInformation obj)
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

                //  m_DeviceID
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    // Null on one side only is unequal; null on both sides falls through to a
                    // match.
                    return false;
                }
                else if ((m_DeviceID != null && obj.DeviceID != null && !(obj.DeviceID.Equals(m_DeviceID))))
                {
                    // The comparison is ordinal and case-sensitive, so "DEV01" and "dev01" differ,
                    // and leading or trailing spaces also count.
                    return false;
                }


                // Reached when both identifiers are null or both hold the same characters.
                return true; // 一致
            }
            // Comparing with null gives false, even when this instance's DeviceID is itself null.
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
        public string DeviceID
        {
            get
            {
                return m_DeviceID;
            }
            set
            {
                // No trimming or validation is applied to the stored value.
                m_DeviceID = value;
            }
        }
    }

}
