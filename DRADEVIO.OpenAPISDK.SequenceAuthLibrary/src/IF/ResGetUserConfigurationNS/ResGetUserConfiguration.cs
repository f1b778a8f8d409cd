/*
 * Response model for the user-configuration query, combining a Result with a
 * DefaultApplicationInfo and a MyPanelInfo, each optional. XmlSerialize and XmlDeserialize pass
 * through to DataModelsBase, and XmlDeserialize casts back to this type. Clone and Equals handle
 * the three parts in the same order, copying or comparing each by its own Clone or Equals, so the
 * behaviour for nested data is set by those types. A missing part stays null in a clone, and
 * equality requires the same parts to be present on both sides.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS
{
//=============================================================
// Resource Name 	: "/sequence/users/userConfiguration"
// Method        	: GET
// Parameter     	: -
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using RESULT = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result;

    public class ResGetUserConfiguration : DataModelsBase
    {
        /// <summary>
        /// Each of the three references may be null; nothing here requires them to be set.
        /// </summary>
        private RESULT m_Result;
        /// <summary>
        /// A fully qualified type from the Common DefaultApplicationInfoNS namespace.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo m_DefaultApplicationInfo;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo m_MyPanelInfo;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ResGetUserConfiguration()
        {
            // Explicit nulls, so a new instance has no parts.
            m_Result = null;
            m_DefaultApplicationInfo = null;
            m_MyPanelInfo = null;
        }
        //----------------------------------------------------------------------
        public string XmlSerialize()
        {
            // A plain pass-through to the base serializer.
            return base.XmlSerialize();
        }
        //----------------------------------------------------------------------
        public ResGetUserConfiguration XmlDeserialize(string s)
        {
            // If the base returns null, the result is null; any other type throws
            // InvalidCastException at this cast.
            return ((ResGetUserConfiguration)(base.XmlDeserialize(s)));
        }
        //----------------------------------------------------------------------
        public ResGetUserConfiguration Clone()
        {
            ResGetUserConfiguration o = new ResGetUserConfiguration();
            // Null parts are skipped, so Clone is never called on null.
            if (m_Result != null)
            {
                o.Result = m_Result.Clone();
            }

            if (m_DefaultApplicationInfo != null)
            {
                // The copy holds what DefaultApplicationInfo.Clone returns, not the original
                // reference.
                o.DefaultApplicationInfo = m_DefaultApplicationInfo.Clone();
            }

            if (m_MyPanelInfo != null)
            {
                o.MyPanelInfo = m_MyPanelInfo.Clone();
            }


            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ResGetUserConfiguration obj)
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
                    // Presence differs for Result, so the objects are not equal and the later
                    // parts are not examined.
                    return false;
                }
                else if ((m_Result != null && obj.Result != null && !(obj.Result.Equals(m_Result))))
                {
                    // Both Results are present, so Result.Equals decides.
                    return false;
                }


                //  m_DefaultApplicationInfo
                if ((m_DefaultApplicationInfo == null && obj.DefaultApplicationInfo != null) || (m_DefaultApplicationInfo != null && obj.DefaultApplicationInfo == null))
                {
                    // A DefaultApplicationInfo on one side only means different; for example, set
                    // here but null in obj.
                    return false;
                }
                else if ((m_DefaultApplicationInfo != null && obj.DefaultApplicationInfo != null && !(obj.DefaultApplicationInfo.Equals(m_DefaultApplicationInfo))))
                {
                    // Uses DefaultApplicationInfo.Equals, with this instance's value as the
                    // argument.
                    return false;
                }


                //  m_MyPanelInfo
                if ((m_MyPanelInfo == null && obj.MyPanelInfo != null) || (m_MyPanelInfo != null && obj.MyPanelInfo == null))
                {
                    // The last check: MyPanelInfo present on exactly one side.
                    return false;
                }
                else if ((m_MyPanelInfo != null && obj.MyPanelInfo != null && !(obj.MyPanelInfo.Equals(m_MyPanelInfo))))
                {
                    // Delegated to MyPanelInfo.Equals.
                    return false;
                }


                // All three parts are null on both sides or reported equal.
                return true; // 一致
            }
            // A null argument, tested by reference because of the cast to object, never matches.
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
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo DefaultApplicationInfo
        {
            get
            {
                return m_DefaultApplicationInfo;
            }
            set
            {
                // Stores the caller's reference; use Clone when an independent copy is needed.
                m_DefaultApplicationInfo = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo MyPanelInfo
        {
            get
            {
                return m_MyPanelInfo;
            }
            set
            {
                // Shares the given MyPanelInfo with the caller, as the other setters do.
                m_MyPanelInfo = value;
            }
        }
    }
}
