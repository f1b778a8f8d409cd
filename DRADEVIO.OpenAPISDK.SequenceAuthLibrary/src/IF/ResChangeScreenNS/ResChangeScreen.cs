/*
 * Response model for the screen-change call, holding only a Result object. Serialization and
 * deserialization are handed to DataModelsBase, and XmlDeserialize casts the base result back to
 * this type. Clone and Equals both work through the Result's own Clone and Equals. A copy's Result
 * is therefore whatever Result.Clone returns, and equality depends on Result's comparison.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResChangeScreenNS
{
//=============================================================
// Resource Name 	: "/sequence/screens"
// Method        	: POST
// Parameter     	: -
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using RESULT = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result;

    public class ResChangeScreen : DataModelsBase
    {
        /// <summary>
        /// Null after construction; Clone and Equals both handle it being null.
        /// </summary>
        private RESULT m_Result;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ResChangeScreen()
        {
            // An explicit null, the same as the field default.
            m_Result = null;
        }
        //----------------------------------------------------------------------
        public string XmlSerialize()
        {
            // Hides the base method of the same signature and forwards to it, returning whatever
            // the base produces unchanged.
            return base.XmlSerialize();
        }
        //----------------------------------------------------------------------
        public ResChangeScreen XmlDeserialize(string s)
        {
            // A direct cast. If the base returns an object of another type this throws
            // InvalidCastException, while a null from the base passes through as null.
            return ((ResChangeScreen)(base.XmlDeserialize(s)));
        }
        //----------------------------------------------------------------------
        public ResChangeScreen Clone()
        {
            ResChangeScreen o = new ResChangeScreen();
            // Skipped when null, so the copy keeps the null set by its constructor and Clone is
            // never called on null.
            if (m_Result != null)
            {
                o.Result = m_Result.Clone();
            }


            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ResChangeScreen obj)
        {
            //----------
            //	「突合して一致し、恒等的に等価である」
            //	という関係を表現する
            //----------
            if (!((object)obj == null))
            {
                //==========
                //	obj	と     this とを比較する
                //==========

                //  m_Result
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
                {
                    // One Result null and the other not is a mismatch.
                    return false;
                }
                else if ((m_Result != null && obj.Result != null && !(obj.Result.Equals(m_Result))))
                {
                    // Both are present here, so the decision goes to Result.Equals, called on
                    // obj's Result with this one's as the argument.
                    return false;
                }


                // The Results are both null or reported equal.
                return true; // 一致
            }
            // The earlier cast to object makes the null test a reference check, whatever ==
            // operators the types declare. A null argument ends here with false.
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
        public RESULT Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                // Stores the reference itself, so the caller and this object share one Result
                // until Clone is used.
                m_Result = value;
            }
        }
    }
}
