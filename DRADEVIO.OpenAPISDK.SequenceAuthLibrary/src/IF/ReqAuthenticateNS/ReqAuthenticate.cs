/*
 * Holds the parts of an authenticate request posted to the resource named below: application,
 * device and user details, a language code, two custom values, an authentication device, a file
 * name, a signed form, a parameter list, a screen and a stream. XmlSerialize and XmlDeserialize
 * pass straight through to DataModelsBase. Clone and Equals walk every part in the same fixed
 * order. Object parts are copied or compared by calling that part's own Clone or Equals, so those
 * types decide how deep the copy or comparison goes. Clone keeps a null part as null, and Equals
 * counts a null part as matching only another null.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
//=============================================================
// Resource Name 	: "/sequence/users/{managementEntityPathName}/authenticate"
// Method        	: POST
// Parameter     	: -
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using CUSTOMVALUE = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS.CustomValue;
using ANYPARAMETERLIST = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList;
using USERINFOLIST = System.Collections.Generic.IList<DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.UserInformation>;
using RESULT = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result;
using SCREEN = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS.Screen;

    /// <summary>
    /// Request body for user sign-in. FileStream is excluded from XML, so it travels beside the
    /// serialized body rather than inside it.
    /// </summary>
    public class ReqAuthenticate : DataModelsBase
    {
        /// <summary>
        /// Each object part may be null, and Clone and Equals both check for null before calling
        /// into the part.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        /// <summary>
        /// Langcode, FileName, theSignedForm and FileStream have no explicit reset in the
        /// constructor. They start null by default.
        /// </summary>
        private string m_Langcode;
        /// <summary>
        /// CustomAuthValue and CustomValue share a type, but Equals compares each one only with the
        /// property of the same name on the other side, never across.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS.CustomValue m_CustomAuthValue;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS.CustomValue m_CustomValue;
        private AuthenticationDevice m_AuthenticationDevice;
        private string m_FileName;
        private string m_theSignedForm;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList m_AnyParameterList;
        private Screen m_Screen;
        private System.IO.Stream m_FileStream;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ReqAuthenticate()
        {
            // Only the object parts are reset. The strings and the stream already default to null.
            m_ApplicationRegistration = null;
            // Two newly built requests are equal under Equals, because every part is null on both
            // sides and the stream check also passes on null.
            m_DeviceInformation = null;
            m_User = null;
            m_CustomAuthValue = null;
            m_CustomValue = null;
            m_AuthenticationDevice = null;
            m_AnyParameterList = null;
            m_Screen = null;
        }
        //----------------------------------------------------------------------
        public string XmlSerialize()
        {
            // This method has the same signature as the inherited member and no override keyword,
            // so it hides that member. A call made through a DataModelsBase reference runs the
            // base version directly.
            return base.XmlSerialize();
        }
        //----------------------------------------------------------------------
        public ReqAuthenticate XmlDeserialize(string s)
        {
            // FileStream is marked XmlIgnore, so a deserialized request always has a null
            // FileStream.
            return ((ReqAuthenticate)(base.XmlDeserialize(s)));
        }
        //----------------------------------------------------------------------
        public ReqAuthenticate Clone()
        {
            // Object parts are cloned deeply. Strings are shared, because they cannot change.
            ReqAuthenticate o = new ReqAuthenticate();

            // Each object part goes through its own Clone only when it is present, so a null part
            // stays null in the copy and never causes a NullReferenceException.
            if (m_ApplicationRegistration != null)
            {
                // ApplicationRegistration.Clone copies Node into a new instance, so changing Node
                // on the copy leaves this request unchanged.
                o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                // DeviceInformation.Clone likewise copies DeviceID into a new instance.
                o.DeviceInformation = m_DeviceInformation.Clone();
            }

            // User is cloned only when it is set. When it is null, the copy's User stays null, as
            // the constructor left it.
            if (m_User != null)
            {
                o.User = m_User.Clone();
            }


            // A string reference copy, safe because strings are immutable.
            o.Langcode = m_Langcode;
            if (m_CustomAuthValue != null)
            {
                // CustomAuthValue and CustomValue share one type but are separate fields, each
                // cloned on its own.
                o.CustomAuthValue = m_CustomAuthValue.Clone();
            }

            if (m_CustomValue != null)
            {
                o.CustomValue = m_CustomValue.Clone();
            }

            if (m_AuthenticationDevice != null)
            {
                o.AuthenticationDevice = m_AuthenticationDevice.Clone();
            }


            // FileName and theSignedForm are copied as references, so assigning a new value to
            // either on the copy does not change this request.
            o.FileName = m_FileName;
            o.theSignedForm = m_theSignedForm;
            if (m_AnyParameterList != null)
            {
                o.AnyParameterList = m_AnyParameterList.Clone();
            }

            // Screen is the last object part to be cloned. FileStream comes after it and is the
            // only part that does not go through a Clone call.
            if (m_Screen != null)
            {
                o.Screen = m_Screen.Clone();
            }

            // The stream is shared and not copied. The clone and this instance read from and
            // advance the same stream position, and disposing either one affects both.
            o.FileStream = m_FileStream;

            // The copy matches this instance under Equals as long as each part's Clone produces a
            // value that its Equals accepts. The shared stream always passes its reference check.
            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ReqAuthenticate obj)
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

                //  m_ApplicationRegistration
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    // For each part, null on one side only is a mismatch. Null on both sides is a
                    // match.
                    return false;
                }
                else if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration))))
                {
                    // Both sides hold a registration at this point, so the result comes from
                    // ApplicationRegistration.Equals, which compares Node as text.
                    return false;
                }


                //  m_DeviceInformation
                if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    // The checks run in field order and stop at the first mismatch, so once an
                    // earlier part differs, later parts, including the stream, are never examined.
                    return false;
                }
                else if ((m_DeviceInformation != null && obj.DeviceInformation != null && !(obj.DeviceInformation.Equals(m_DeviceInformation))))
                {
                    // DeviceInformation.Equals compares DeviceID, so two devices with the same ID
                    // match even when they are different objects.
                    return false;
                }


                //  m_User
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if ((m_User != null && obj.User != null && !(obj.User.Equals(m_User))))
                {
                    return false;
                }


                //  m_Langcode
                if ((m_Langcode == null && obj.Langcode != null) || (m_Langcode != null && obj.Langcode == null))
                {
                    // Langcode must match as exact text, so "ja" and "JA" count as different
                    // codes.
                    return false;
                }
                else if ((m_Langcode != null && obj.Langcode != null && !(obj.Langcode.Equals(m_Langcode))))
                {
                    return false;
                }


                //  m_CustomAuthValue
                if ((m_CustomAuthValue == null && obj.CustomAuthValue != null) || (m_CustomAuthValue != null && obj.CustomAuthValue == null))
                {
                    return false;
                }
                else if ((m_CustomAuthValue != null && obj.CustomAuthValue != null && !(obj.CustomAuthValue.Equals(m_CustomAuthValue))))
                {
                    // As with every part, this check runs obj's own Equals and passes this
                    // request's value as the argument.
                    return false;
                }


                //  m_CustomValue
                if ((m_CustomValue == null && obj.CustomValue != null) || (m_CustomValue != null && obj.CustomValue == null))
                {
                    return false;
                }
                else if ((m_CustomValue != null && obj.CustomValue != null && !(obj.CustomValue.Equals(m_CustomValue))))
                {
                    return false;
                }


                //  m_AuthenticationDevice
                if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                {
                    return false;
                }
                else if ((m_AuthenticationDevice != null && obj.AuthenticationDevice != null && !(obj.AuthenticationDevice.Equals(m_AuthenticationDevice))))
                {
                    // Whether two authentication devices match is decided only by that type's
                    // Equals, and this class adds no rule of its own.
                    return false;
                }


                //  m_FileName
                if ((m_FileName == null && obj.FileName != null) || (m_FileName != null && obj.FileName == null))
                {
                    // FileName is compared as text, separately from the stream, so two requests
                    // with equal names but different streams still fail at the later stream check.
                    return false;
                }
                else if ((m_FileName != null && obj.FileName != null && !(obj.FileName.Equals(m_FileName))))
                {
                    return false;
                }


                //  m_theSignedForm
                if ((m_theSignedForm == null && obj.theSignedForm != null) || (m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                else if ((m_theSignedForm != null && obj.theSignedForm != null && !(obj.theSignedForm.Equals(m_theSignedForm))))
                {
                    // theSignedForm is compared as exact, case-sensitive text.
                    return false;
                }


                //  m_AnyParameterList
                if ((m_AnyParameterList == null && obj.AnyParameterList != null) || (m_AnyParameterList != null && obj.AnyParameterList == null))
                {
                    return false;
                }
                else if ((m_AnyParameterList != null && obj.AnyParameterList != null && !(obj.AnyParameterList.Equals(m_AnyParameterList))))
                {
                    // The comparison of parameter lists is left to AnyParameterList's Equals, and
                    // this class adds no rule about element order or duplicates.
                    return false;
                }


                //  m_Screen
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if ((m_Screen != null && obj.Screen != null && !(obj.Screen.Equals(m_Screen))))
                {
                    return false;
                }


                //  m_FileStream
                if((m_FileStream == null && obj.FileStream != null) || (m_FileStream != null && obj.FileStream == null))
                {
                    // A stream present on one side only makes the objects unequal.
                    return false;
                }
                else if((m_FileStream != null && obj.FileStream != null && !(obj.FileStream.Equals(m_FileStream))))
                {
                    // Stream.Equals is reference equality, so two requests match here only when
                    // they hold the same stream instance. A Clone passes this check because it
                    // shares the stream.
                    return false;
                }


                // Only reached when all twelve parts match, including the stream reference.
                return true; // 一致
            }
            // This line is reached when obj is null, and the cast to object above makes that test
            // a plain reference check. Because this overload takes a ReqAuthenticate, a call made
            // through an object-typed reference binds to object.Equals instead.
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
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            // The setter stores the caller's instance without copying it, so later changes made
            // through that reference show up in this request. Use Clone to get an independent
            // copy.
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            // The stored DeviceInformation is the caller's object, so changing its DeviceID later
            // also changes what Equals sees for this request.
            set
            {
                m_DeviceInformation = value;
            }
        }
        public User User
        {
            get
            {
                return m_User;
            }
            // Setting User to null removes that part, and Clone and Equals then treat it as
            // absent.
            set
            {
                m_User = value;
            }
        }
        public string Langcode
        {
            get
            {
                return m_Langcode;
            }
            // Any string is stored as given. An empty string stays empty and does not equal null
            // under Equals.
            set
            {
                m_Langcode = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS.CustomValue CustomAuthValue
        {
            get
            {
                return m_CustomAuthValue;
            }
            // If one CustomValue instance is assigned both here and to CustomAuthValue, the two
            // properties share it, but Clone still calls Clone separately for each.
            set
            {
                m_CustomAuthValue = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS.CustomValue CustomValue
        {
            get
            {
                return m_CustomValue;
            }
            set
            {
                m_CustomValue = value;
            }
        }
        public AuthenticationDevice AuthenticationDevice
        {
            get
            {
                return m_AuthenticationDevice;
            }
            set
            {
                m_AuthenticationDevice = value;
            }
        }
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                // FileName is free text. No path or name check is made, and nothing here applies
                // it to FileStream.
                m_FileName = value;
            }
        }
        public string theSignedForm
        {
            get
            {
                return m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList
        {
            get
            {
                return m_AnyParameterList;
            }
            // The list is stored as given. Clone copies it through AnyParameterList.Clone, so that
            // type decides how deep the copy goes.
            set
            {
                m_AnyParameterList = value;
            }
        }
        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            // Screen follows the same store-by-reference rule as the other object parts.
            set
            {
                m_Screen = value;
            }
        }
        /// <summary>
        /// The stream cannot be written as XML. XmlIgnore keeps it out of both serialization and
        /// deserialization.
        /// </summary>
        [XmlIgnore()]
        public System.IO.Stream FileStream
        {
            get
            {
                return m_FileStream;
            }
            // Only the reference is stored. This class never opens, reads, seeks or disposes the
            // stream, so the code that set it stays responsible for its position and lifetime.
            set
            {
                m_FileStream = value;
            }
        }
    }
}
