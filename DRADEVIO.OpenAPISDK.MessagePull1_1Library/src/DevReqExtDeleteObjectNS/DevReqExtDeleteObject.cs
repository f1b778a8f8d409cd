/*
 * Holds the parts of one delete-object request message: a function version, application
 * registration, device information, session, user, a DirectoryNode string and a
 * PrintObjectSetting, each optional. XML conversion is handed to DataModelsBase through
 * XmlSerialize and XmlDeserialize. Clone and Equals walk the seven members in the same fixed
 * order, calling each child's own Clone or Equals. Every member starts null, and no code here
 * requires any of them to be set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS
{
    /// <summary>
    /// Derives from DataModelsBase, which supplies the XML conversion that the two Xml methods here
    /// forward to.
    /// </summary>
    public class DevReqExtDeleteObject : DataModelsBase
    {
        #region variable

        /// <summary>
        /// All seven members are references that may be null; the property setters store whatever
        /// is passed, null included, with no check.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        /// <summary>
        /// DirectoryNode is the one plain string member. It is not set in the constructor but
        /// starts null anyway as a reference-type field, so it behaves like the others.
        /// </summary>
        private string m_DirectoryNode;
        private PrintObjectSetting m_PrintObjectSetting;

        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public DevReqExtDeleteObject()
        {
            // These assignments match the default field values. They make the starting state of
            // each child visible, which Clone relies on, since it only replaces members that are
            // non-null in the source.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_PrintObjectSetting = null;
        }

        #endregion
        #region method

        /// <summary>
        /// serializes this instance as an xml string.
        /// </summary>
        /// <returns>xml string</returns>
        /// <exception cref="ApplicationException"></exception>
        public string XmlSerialize()
        {
            // Forwards to the DataModelsBase implementation, so any failure there, such as the
            // ApplicationException named above, reaches the caller unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserializes this instance from an xml string.
        /// </summary>
        /// <param name="s">This is parameter.</param>
        /// <returns>DevReqExtDeleteObject</returns>
        /// <exception cref="ApplicationException"></exception>
        public DevReqExtDeleteObject XmlDeserialize(string s)
        {
            // The base result is cast to this type: a null result stays null, while an object of
            // any other type makes the cast throw InvalidCastException.
            return (DevReqExtDeleteObject)base.XmlDeserialize(s);
        }

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone(instance is different)</returns>
        public DevReqExtDeleteObject Clone()
        {
            // The new instance starts with every member null, so a member that is null in the
            // source is simply left alone.
            DevReqExtDeleteObject cloneInstance = new DevReqExtDeleteObject();
            if(m_FunctionVersion != null )
            {
                // Each non-null child is replaced by the result of its own Clone, so the copy does
                // not hold the source's child object; how deep that copy goes is up to each
                // child's Clone.
                cloneInstance.FunctionVersion = m_FunctionVersion.Clone();
            }
            if(m_ApplicationRegistration != null )
            {
                cloneInstance.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if(m_DeviceInformation != null )
            {
                cloneInstance.DeviceInformation = m_DeviceInformation.Clone();
            }
            if(m_Session != null )
            {
                cloneInstance.Session = m_Session.Clone();
            }
            if(m_User != null )
            {
                cloneInstance.User = m_User.Clone();
            }
            // DirectoryNode is copied by reference with no null check; strings are immutable, so
            // sharing is harmless, and a null source gives a null copy.
            cloneInstance.DirectoryNode = m_DirectoryNode;
            if(m_PrintObjectSetting != null )
            {
                cloneInstance.PrintObjectSetting = m_PrintObjectSetting.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// determines whether the specified value is the same value with this instance
        /// </summary>
        /// <param name="obj">other value</param>
        /// <returns>true: the same value, false: not the same value</returns>
        /// <exception cref="ApplicationException"></exception>
        public bool Equals(DevReqExtDeleteObject obj)
        {
            // A null argument gives false. Members are checked in the same order as in Clone, and
            // the first mismatch returns false without looking at the rest.
            if (obj != null)
            {
                // Every member follows the same three cases: one side null is a mismatch, both
                // null passes, and both set defers to the child's Equals, called on the argument's
                // child with this instance's child as parameter.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if (this.m_DeviceInformation == null && obj.DeviceInformation != null ||
                    this.m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if (this.m_Session == null && obj.Session != null ||
                    this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(this.m_Session))
                    {
                        return false;
                    }
                }
                if (this.m_User == null && obj.User != null ||
                    this.m_User != null && obj.User == null)
                {
                    return false;
                }
                else if (this.m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(this.m_User))
                    {
                        return false;
                    }
                }
                // DirectoryNode uses ordinal, case-sensitive string Equals, so node IDs "Abc" and
                // "abc" differ.
                if (this.m_DirectoryNode == null && obj.DirectoryNode != null ||
                    this.m_DirectoryNode != null && obj.DirectoryNode == null)
                {
                    return false;
                }
                else if (this.m_DirectoryNode != null && obj.DirectoryNode != null)
                {
                    if (!obj.DirectoryNode.Equals(this.m_DirectoryNode))
                    {
                        return false;
                    }
                }
                if (this.m_PrintObjectSetting == null && obj.PrintObjectSetting != null ||
                    this.m_PrintObjectSetting != null && obj.PrintObjectSetting == null)
                {
                    return false;
                }
                else if (this.m_PrintObjectSetting != null && obj.PrintObjectSetting != null)
                {
                    if (!obj.PrintObjectSetting.Equals(this.m_PrintObjectSetting))
                    {
                        return false;
                    }
                }
                // Every member passed; e.g. two instances whose only set member is DirectoryNode
                // "12" compare equal.
                return true;
            }
            return false;
        }

        #endregion
        #region property

        /// <summary>
        /// Version of API Function
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        //<summary>
        //Application Registration
        //</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        //<summary>
        //Device name of FunctionGroup
        //</summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return this.m_DeviceInformation;
            }
            set
            {
                this.m_DeviceInformation = value;
            }
        }

        //<summary>
        //Session information of FunctionGroup
        //</summary>
        public Session Session
        {
            get
            {
                return this.m_Session;
            }
            set
            {
                this.m_Session = value;
            }
        }

        //<summary>
        //User information of function group
        //</summary>
        public User User
        {
            get
            {
                return this.m_User;
            }
            set
            {
                this.m_User = value;
            }
        }

        /// <summary>
        /// Node ID of Target file to be deleted (variable 1 of ContentsURL)
        /// </summary>
        public string DirectoryNode
        {
            get
            {
                return this.m_DirectoryNode;
            }
            set
            {
                this.m_DirectoryNode = value;
            }
        }

        //<summary>
        //PrintObjectSetting
        //</summary>
        public PrintObjectSetting PrintObjectSetting
        {
            get
            {
                return this.m_PrintObjectSetting;
            }
            set
            {
                this.m_PrintObjectSetting = value;
            }
        }

        #endregion
    }
}
