/*
 * Carries one screen identifier string for the control-data request types. Clone copies the
 * identifier into a new instance, and Equals compares two instances by that identifier alone. Two
 * null identifiers count as equal, while a null against any string does not.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
//=============================================================
// Resource Name 	: "/sequence/controlDatas"
// Method        	: GET
// Parameter     	: ControlDataTarget
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================

    //======================================================================
    //
    //	class Screen
    //
    //======================================================================
    public class Screen
    {
        /// <summary>
        /// Starts null because the constructor assigns nothing, and stays null until ID is set.
        /// </summary>
        private string m_ID;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public Screen()
        {
        }
        //----------------------------------------------------------------------
        public Screen Clone()
        {
            // The new instance shares the same immutable string, so reassigning ID on either copy
            // leaves the other unchanged.
            Screen o = new Screen();

            o.ID = m_ID;

            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(Screen obj)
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

                //  m_ID
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    // Exactly one side null, such as null against "S1", is a mismatch.
                    return false;
                }
                else if ((m_ID != null && obj.ID != null && !(obj.ID.Equals(m_ID))))
                {
                    // string.Equals is ordinal and case-sensitive here, so "S1" and "s1" are
                    // different.
                    return false;
                }


                // Both identifiers are null, or both hold the same characters.
                return true; // 一致
            }
            // A null argument returns false. This overload is picked only when the argument's
            // compile-time type is Screen.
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
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // Any value, null or empty included, is stored unchanged.
                m_ID = value;
            }
        }
    }

}
