/*
 * Response model for the function-limitation query, made of three optional parts: a Result, a User
 * and a FunctionLimitation. XML conversion is forwarded to DataModelsBase, and the deserialized
 * object is cast back to this type. Clone copies each part that is set by calling that part's own
 * Clone and leaves unset parts null. Equals checks the parts in the order Result, User,
 * FunctionLimitation and stops at the first difference. A part added later has to be handled in
 * the constructor, Clone and Equals alike.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS
{
//=============================================================
// Resource Name 	: "/sequence/applications/{appCommonId}/authProcedures/{authProcedureId}/functionLimitations"
// Method        	: GET
// Parameter     	: AuthenticationCapabilityGroup
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using RESULT = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result;
using USERINFOLIST = System.Collections.Generic.IList<DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.UserInformation>;

    public class ResGetFunctionLimitation : DataModelsBase
    {
        /// <summary>
        /// Any of the three parts may be null; neither Clone nor Equals requires them to be set.
        /// </summary>
        private RESULT m_Result;
        private User m_User;
        /// <summary>
        /// Fully qualified, so the type comes from the Common FunctionLimitationNS namespace.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation m_FunctionLimitation;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ResGetFunctionLimitation()
        {
            // Explicit nulls, the same as the defaults, so a new instance has no parts.
            m_Result = null;
            m_User = null;
            m_FunctionLimitation = null;
        }
        //----------------------------------------------------------------------
        public string XmlSerialize()
        {
            // Forwards to the base serializer without adding anything.
            return base.XmlSerialize();
        }
        //----------------------------------------------------------------------
        public ResGetFunctionLimitation XmlDeserialize(string s)
        {
            // Casts the base result. A wrong type throws InvalidCastException, and null is
            // returned as null.
            return ((ResGetFunctionLimitation)(base.XmlDeserialize(s)));
        }
        //----------------------------------------------------------------------
        public ResGetFunctionLimitation Clone()
        {
            ResGetFunctionLimitation o = new ResGetFunctionLimitation();
            // Each part is cloned only when present, so Clone is never called on null and missing
            // parts stay null in the copy.
            if (m_Result != null)
            {
                o.Result = m_Result.Clone();
            }

            if (m_User != null)
            {
                // Each part's copy comes from that type's own Clone, so how deep the copy goes
                // depends on those types.
                o.User = m_User.Clone();
            }

            if (m_FunctionLimitation != null)
            {
                o.FunctionLimitation = m_FunctionLimitation.Clone();
            }


            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ResGetFunctionLimitation obj)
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
                    // The Results differ in presence, so the objects are not equal and the later
                    // parts are not examined.
                    return false;
                }
                else if ((m_Result != null && obj.Result != null && !(obj.Result.Equals(m_Result))))
                {
                    // Both Results are present, so equality is whatever Result.Equals reports.
                    return false;
                }


                //  m_User
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                {
                    // Reached only after the Result checks pass. A User present on one side only
                    // is a mismatch.
                    return false;
                }
                else if ((m_User != null && obj.User != null && !(obj.User.Equals(m_User))))
                {
                    // Delegates to User.Equals, with this instance's User as the argument.
                    return false;
                }


                //  m_FunctionLimitation
                if ((m_FunctionLimitation == null && obj.FunctionLimitation != null) || (m_FunctionLimitation != null && obj.FunctionLimitation == null))
                {
                    // The same presence rule applies to FunctionLimitation; for example, this part
                    // null while obj's is set returns false.
                    return false;
                }
                else if ((m_FunctionLimitation != null && obj.FunctionLimitation != null && !(obj.FunctionLimitation.Equals(m_FunctionLimitation))))
                {
                    // Both parts are present here, and FunctionLimitation.Equals decides.
                    return false;
                }


                // All three parts are either null on both sides or reported equal.
                return true; // 一致
            }
            // A null argument ends here with false; the (object) cast makes that test a plain
            // reference check.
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
                m_Result = value;
            }
        }
        public User User
        {
            get
            {
                return m_User;
            }
            set
            {
                // Holds the given reference, not a copy, so changes made through the caller's
                // object are visible here.
                m_User = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation
        {
            get
            {
                return m_FunctionLimitation;
            }
            set
            {
                m_FunctionLimitation = value;
            }
        }
    }
}
