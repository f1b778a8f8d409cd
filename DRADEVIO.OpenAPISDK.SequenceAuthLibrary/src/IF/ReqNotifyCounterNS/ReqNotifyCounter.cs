/*
 * Models the request body for a counter report as twelve optional parts: eight object parts and
 * four strings, each kept in its own field behind a plain get/set property. XML conversion is
 * handed to the DataModelsBase base class, and XmlDeserialize casts the base result back to this
 * type. Clone builds a fresh instance and fills it part by part. It clones each non-null object
 * part and shares the strings. Equals walks the same twelve parts in declaration order. It treats
 * a null on both sides as a match and otherwise defers to each part's own Equals, so a clone
 * compares equal as long as each part's Clone yields an equal part.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
//=============================================================
// Resource Name 	: "/sequence/notifyCounter"
// Method        	: POST
// Parameter     	: -
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using COUNTER = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter;

    /// <summary>
    /// Request body for a counter report. The strings NotifyCounterID, UnitSize, UserName and
    /// FileName are left at their null default and are not reset here.
    /// </summary>
    public class ReqNotifyCounter : DataModelsBase
    {
        /// <summary>
        /// Each field backs the public property of the same name without the m_ prefix. Those
        /// properties store and return values with no checks, so any part may be null at any time,
        /// and Clone and Equals must handle that case for every one.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private string m_NotifyCounterID;
        private NotifyJobInfo m_NotifyJobInfo;
        private string m_UnitSize;
        private Track m_Track;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList m_AnyParameterList;
        private string m_UserName;
        private string m_FileName;
        /// <summary>
        /// Declared with its full namespace path, which is the same Counter type that the COUNTER
        /// alias at the top of the file names.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter m_Counter;
        private Account m_Account;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ReqNotifyCounter()
        {
            // Only the object-typed parts are reset. The strings already default to null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_NotifyJobInfo = null;
            m_Track = null;
            m_AnyParameterList = null;
            m_Counter = null;
            m_Account = null;
        }
        //----------------------------------------------------------------------
        public string XmlSerialize()
        {
            // Hands the work entirely to the base class and returns its string unchanged.
            return base.XmlSerialize();
        }
        //----------------------------------------------------------------------
        public ReqNotifyCounter XmlDeserialize(string s)
        {
            // A plain reference cast: a null result from the base passes through as null, while an
            // object of any other type throws InvalidCastException.
            return ((ReqNotifyCounter)(base.XmlDeserialize(s)));
        }
        //----------------------------------------------------------------------
        public ReqNotifyCounter Clone()
        {
            // Object parts are cloned one level deeper. Strings are shared, which is safe because
            // strings are immutable.
            ReqNotifyCounter o = new ReqNotifyCounter();

            // Each object part is copied through its own Clone only when present. A null part is
            // skipped, so the copy keeps the null the constructor set.
            if (m_ApplicationRegistration != null)
            {
                o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                o.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_User != null)
            {
                o.User = m_User.Clone();
            }


            // Strings are copied by reference, since string instances cannot change.
            o.NotifyCounterID = m_NotifyCounterID;
            if (m_NotifyJobInfo != null)
            {
                o.NotifyJobInfo = m_NotifyJobInfo.Clone();
            }

            o.UnitSize = m_UnitSize;
            // Track's Clone copies its single ID string, so the copied Track passes Track.Equals
            // against the original, for example ID "7" on both sides.
            if (m_Track != null)
            {
                o.Track = m_Track.Clone();
            }

            if (m_AnyParameterList != null)
            {
                o.AnyParameterList = m_AnyParameterList.Clone();
            }

            // These assignments go through the properties, which store the same string reference
            // without any conversion.
            o.UserName = m_UserName;
            o.FileName = m_FileName;
            if (m_Counter != null)
            {
                o.Counter = m_Counter.Clone();
            }

            // Account is the last part copied. Any part added to the class needs its own step here
            // and in Equals, or copies will silently drop it and Equals will ignore it.
            if (m_Account != null)
            {
                o.Account = m_Account.Clone();
            }


            // The copy holds every field of this instance, and each object part is a separate
            // instance.
            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ReqNotifyCounter obj)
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
                    // For every part, null on one side only means unequal, and null on both sides
                    // means equal.
                    return false;
                }
                else if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration))))
                {
                    // The receiver is obj's part and this instance's part is the argument, so the
                    // result depends on that part type's Equals.
                    return false;
                }


                //  m_DeviceInformation
                if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    // Parts are checked in declaration order and the method returns at the first
                    // mismatch, so the Equals methods of later parts are not called.
                    return false;
                }
                else if ((m_DeviceInformation != null && obj.DeviceInformation != null && !(obj.DeviceInformation.Equals(m_DeviceInformation))))
                {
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


                //  m_NotifyCounterID
                if ((m_NotifyCounterID == null && obj.NotifyCounterID != null) || (m_NotifyCounterID != null && obj.NotifyCounterID == null))
                {
                    // String parts use ordinal string Equals, so values that differ only in case
                    // are unequal.
                    return false;
                }
                else if ((m_NotifyCounterID != null && obj.NotifyCounterID != null && !(obj.NotifyCounterID.Equals(m_NotifyCounterID))))
                {
                    // Two non-null IDs must match character for character. A null ID never matches
                    // a non-null one, whatever its content.
                    return false;
                }


                //  m_NotifyJobInfo
                if ((m_NotifyJobInfo == null && obj.NotifyJobInfo != null) || (m_NotifyJobInfo != null && obj.NotifyJobInfo == null))
                {
                    return false;
                }
                else if ((m_NotifyJobInfo != null && obj.NotifyJobInfo != null && !(obj.NotifyJobInfo.Equals(m_NotifyJobInfo))))
                {
                    return false;
                }


                //  m_UnitSize
                if ((m_UnitSize == null && obj.UnitSize != null) || (m_UnitSize != null && obj.UnitSize == null))
                {
                    // UnitSize is compared as text, not as a number, so "1" and "01" are unequal
                    // here.
                    return false;
                }
                else if ((m_UnitSize != null && obj.UnitSize != null && !(obj.UnitSize.Equals(m_UnitSize))))
                {
                    return false;
                }


                //  m_Track
                if ((m_Track == null && obj.Track != null) || (m_Track != null && obj.Track == null))
                {
                    return false;
                }
                else if ((m_Track != null && obj.Track != null && !(obj.Track.Equals(m_Track))))
                {
                    // For this part the call reaches Track.Equals, which compares only the ID
                    // strings. Two Tracks whose IDs are both null therefore count as equal.
                    return false;
                }


                //  m_AnyParameterList
                if ((m_AnyParameterList == null && obj.AnyParameterList != null) || (m_AnyParameterList != null && obj.AnyParameterList == null))
                {
                    return false;
                }
                else if ((m_AnyParameterList != null && obj.AnyParameterList != null && !(obj.AnyParameterList.Equals(m_AnyParameterList))))
                {
                    // AnyParameterList equality is defined by that type's own Equals.
                    return false;
                }


                //  m_UserName
                if ((m_UserName == null && obj.UserName != null) || (m_UserName != null && obj.UserName == null))
                {
                    return false;
                }
                else if ((m_UserName != null && obj.UserName != null && !(obj.UserName.Equals(m_UserName))))
                {
                    // UserName and FileName follow the same string rule, so a trailing space or a
                    // change of case in either one makes the whole request unequal.
                    return false;
                }


                //  m_FileName
                if ((m_FileName == null && obj.FileName != null) || (m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                else if ((m_FileName != null && obj.FileName != null && !(obj.FileName.Equals(m_FileName))))
                {
                    return false;
                }


                //  m_Counter
                if ((m_Counter == null && obj.Counter != null) || (m_Counter != null && obj.Counter == null))
                {
                    return false;
                }
                else if ((m_Counter != null && obj.Counter != null && !(obj.Counter.Equals(m_Counter))))
                {
                    // Counter equality is decided by the Counter type's own Equals, with obj's
                    // Counter as the receiver.
                    return false;
                }


                //  m_Account
                if ((m_Account == null && obj.Account != null) || (m_Account != null && obj.Account == null))
                {
                    return false;
                }
                else if ((m_Account != null && obj.Account != null && !(obj.Account.Equals(m_Account))))
                {
                    return false;
                }


                // Only reached when all twelve parts match.
                return true; // 一致
            }
            // Reached only when obj is null, so a request never equals null. The (object) cast in
            // the test above keeps that null check a reference comparison even if the type defines
            // an == operator.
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
            // Getters return the stored reference itself, not a copy. Changing a part obtained
            // here changes this request, so use Clone when an independent copy is needed.
            get
            {
                return m_ApplicationRegistration;
            }
            // Setters accept null and store the given reference without copying, so the caller and
            // this request share that part from then on.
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
            set
            {
                m_User = value;
            }
        }
        /// <summary>
        /// The string properties enforce no format or length rule, and any value, including null,
        /// is stored as given.
        /// </summary>
        public string NotifyCounterID
        {
            get
            {
                return m_NotifyCounterID;
            }
            set
            {
                m_NotifyCounterID = value;
            }
        }
        public NotifyJobInfo NotifyJobInfo
        {
            get
            {
                return m_NotifyJobInfo;
            }
            set
            {
                m_NotifyJobInfo = value;
            }
        }
        public string UnitSize
        {
            get
            {
                return m_UnitSize;
            }
            set
            {
                m_UnitSize = value;
            }
        }
        /// <summary>
        /// This Track is the class declared in this same namespace, whose ID is held as a string.
        /// </summary>
        public Track Track
        {
            get
            {
                return m_Track;
            }
            set
            {
                m_Track = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList
        {
            get
            {
                return m_AnyParameterList;
            }
            set
            {
                m_AnyParameterList = value;
            }
        }
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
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
                m_FileName = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter Counter
        {
            get
            {
                return m_Counter;
            }
            set
            {
                m_Counter = value;
            }
        }
        /// <summary>
        /// Account takes part in both Clone and Equals. Replacing it here with an Account whose
        /// Equals reports a difference makes this request unequal to a copy taken before.
        /// </summary>
        public Account Account
        {
            get
            {
                return m_Account;
            }
            set
            {
                m_Account = value;
            }
        }
    }
}
