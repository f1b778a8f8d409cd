/*
 * Models a start-job request as a data object built on DataModelsBase, with two helper classes
 * declared alongside it: PrintObject, which holds three strings, and a DeviceInformation that
 * carries only a DeviceID. The request holds nested settings objects, several strings and a
 * Stream. Clone copies nested objects through their own Clone and copies the strings and the
 * Stream reference directly. Equals runs through all twelve fields in declaration order and
 * returns false at the first mismatch. Typed XmlSerialize and XmlDeserialize wrappers forward to
 * the base class, and the Stream property is marked to be left out of XML serialization.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS {
    /// <summary>
    /// Priority is kept as text, so any ordering or numeric meaning is left to whoever reads it.
    /// Two PrintObject instances are equal only when all three strings match.
    /// </summary>
    public class PrintObject {
        private string m_Priority;
        private string m_ID;
        private string m_Name;

        //Constructor
        public PrintObject() {
        }

        //Clone
        public PrintObject Clone() {
            // Copies Priority, ID and Name by reference, and because strings are immutable the
            // copy is independent of the original.
            PrintObject ret = new PrintObject();
            ret.Priority = this.m_Priority;
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;
            return ret;
        }//Clone

        //Equals
        public Boolean Equals(PrintObject obj) {
            // Checks Priority, then ID, then Name. Each check fails when only one side is null or
            // when the strings differ ordinally, and a null argument returns false.
            if (obj != null) {
                //Priority
                if ((m_Priority == null && obj.Priority != null) ||
                    (m_Priority != null && obj.Priority == null)) {
                    return false;
                }
                if ((m_Priority != null && obj.Priority != null) &&
                    (!obj.Priority.Equals(m_Priority))) {
                    return false;
                }
                //ID
                if ((m_ID == null && obj.ID != null) ||
                    (m_ID != null && obj.ID == null)) {
                    return false;
                }
                if ((m_ID != null && obj.ID != null) &&
                    (!obj.ID.Equals(m_ID))) {
                    return false;
                }
                //Name
                if ((m_Name == null && obj.Name != null) ||
                    (m_Name != null && obj.Name == null)) {
                    return false;
                }
                if ((m_Name != null && obj.Name != null) &&
                    (!obj.Name.Equals(m_Name))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        #region Public Properties(1)
        public string Priority {
            set { m_Priority = value; }
            get { return m_Priority; }
        }
        public string ID {
            set { m_ID = value; }
            get { return m_ID; }
        }
        public string Name {
            set { m_Name = value; }
            get { return m_Name; }
        }

        #endregion Public Properties

    }

    /// <summary>
    /// The base class DataModelsBase supplies the XmlSerialize and XmlDeserialize methods that the
    /// typed wrappers below expose.
    /// </summary>
    public class DevReqExtStartJob : CommonLibrary.IF.DataModelsBase {

        /// <summary>
        /// The full namespace fixes this field to the FunctionVersion type under
        /// Common.FunctionVersionNS, even if another type of that name is visible here.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Resolves to the DeviceInformation class declared later in this file, because a type in
        /// the enclosing namespace is found before any imported one. It is not the three-field
        /// class of the same name under Common.
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        /// <summary>
        /// DirectoryNode, FileName and theSignedForm are plain strings that the constructor leaves
        /// at their default null.
        /// </summary>
        private string m_DirectoryNode;
        private PrintObjectSetting m_PrintObjectSetting;
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintSettingNS.PrintSetting m_PrintSetting;
        private CustomSetting m_CustomSetting;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Holds a Stream supplied from outside. This class never opens, reads, positions or
        /// disposes it, so the code that set it stays responsible for its lifetime.
        /// </summary>
        private Stream m_FileStream;

        //Constructor
        public DevReqExtStartJob() {
            // Sets every nested-object field to null, which is also their default. The three
            // strings and the stream are not touched and so are null as well.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_PrintObjectSetting = null;
            m_PrintSetting = null;
            m_CustomSetting = null;
            }

        /// <summary>
        /// Declared with new, which hides the base member. Code that holds the object as a
        /// DataModelsBase calls the base method instead, though this wrapper only forwards, so both
        /// give the same string.
        /// </summary>
        new public String XmlSerialize() {
            return base.XmlSerialize();
        }

        new public DevReqExtStartJob XmlDeserialize(String s) {
            // Casts whatever the base deserializer returns. A null result passes through as null,
            // and an object of another type raises InvalidCastException.
            return (DevReqExtStartJob)base.XmlDeserialize(s);
        }

        //Clone
        public DevReqExtStartJob Clone() {
            // Builds a new request and fills it field by field, in the same order that Equals
            // checks them.
            DevReqExtStartJob ret = new DevReqExtStartJob();
            // Each nested object is copied only when present, through its own Clone. A missing
            // part stays null in the copy, and how deep each copy goes depends on that type's
            // Clone.
            if (this.m_FunctionVersion != null) {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (this.m_ApplicationRegistration != null) {
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null) {
                ret.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (this.m_Session != null) {
                ret.Session = m_Session.Clone();
            }
            if (this.m_User != null) {
                ret.User = m_User.Clone();
            }
            // Strings are assigned directly, and because they are immutable, sharing them works
            // the same as copying them.
            ret.DirectoryNode = this.m_DirectoryNode;
            if (this.m_PrintObjectSetting != null) {
                ret.PrintObjectSetting = m_PrintObjectSetting.Clone();
            }
            if (this.m_PrintSetting != null) {
                ret.PrintSetting = m_PrintSetting.Clone();
            }
            if (this.m_CustomSetting != null) {
                ret.CustomSetting = m_CustomSetting.Clone();
            }
            ret.FileName = this.m_FileName;
            ret.theSignedForm = this.m_theSignedForm;
            // Only the reference is copied, so the clone and the original read from and move the
            // same Stream and its single position.
            ret.FileStream = this.m_FileStream;

            return ret;
        }	//Clone
        
        //Equals
        public Boolean Equals(DevReqExtStartJob obj) {
            // Returns false for a null argument. Each of the twelve fields is checked in turn: a
            // null on just one side fails, and two nulls pass. Two present values are compared by
            // calling Equals on obj's member with this object's member as the argument.
            if (obj != null) {
                //FunctionVersion
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (m_FunctionVersion != null && obj.FunctionVersion == null)) {
                    return false;
                }
                // The Equals that runs is the nested type's own overload that best fits the
                // argument type, so that type's rules decide whether two separately built parts
                // count as equal.
                if ((m_FunctionVersion != null && obj.FunctionVersion != null) &&
                    (!obj.FunctionVersion.Equals(m_FunctionVersion))) {
                    return false;
                }
                //ApplicationRegistration
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                    (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) {
                    return false;
                }
                if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null) &&
                    (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) {
                    return false;
                }
                //DeviceInformation
                if ((m_DeviceInformation == null && obj.DeviceInformation != null) ||
                    (m_DeviceInformation != null && obj.DeviceInformation == null)) {
                    return false;
                }
                if ((m_DeviceInformation != null && obj.DeviceInformation != null) &&
                    (!obj.DeviceInformation.Equals(m_DeviceInformation))) {
                    return false;
                }
                //Session
                if ((m_Session == null && obj.Session != null) ||
                    (m_Session != null && obj.Session == null)) {
                    return false;
                }
                if ((m_Session != null && obj.Session != null) &&
                    (!obj.Session.Equals(m_Session))) {
                    return false;
                }
                //User
                if ((m_User == null && obj.User != null) ||
                (m_User != null && obj.User == null)) {
                    return false;
                }
                if ((m_User != null && obj.User != null) &&
                    (!obj.User.Equals(m_User))) {
                    return false;
                }
                //DirectoryNode
                if ((m_DirectoryNode == null && obj.DirectoryNode != null) ||
                    (m_DirectoryNode != null && obj.DirectoryNode == null)) {
                    return false;
                }
                // Strings here compare ordinally and case-sensitively. A DirectoryNode or FileName
                // of "A.pdf" against "a.pdf" therefore makes two requests unequal.
                if ((m_DirectoryNode != null && obj.DirectoryNode != null) &&
                    (!obj.DirectoryNode.Equals(m_DirectoryNode))) {
                    return false;
                }
                //PrintObjectSetting
                if ((m_PrintObjectSetting == null && obj.PrintObjectSetting != null) ||
                    (m_PrintObjectSetting != null && obj.PrintObjectSetting == null)) {
                    return false;
                }
                if ((m_PrintObjectSetting != null && obj.PrintObjectSetting != null) &&
                    (!obj.PrintObjectSetting.Equals(m_PrintObjectSetting))) {
                    return false;
                }
                //PrintSetting
                if ((m_PrintSetting == null && obj.PrintSetting != null) ||
                    (m_PrintSetting != null && obj.PrintSetting == null)) {
                    return false;
                }
                if ((m_PrintSetting != null && obj.PrintSetting != null) &&
                    (!obj.PrintSetting.Equals(m_PrintSetting))) {
                    return false;
                }
                //CustomSetting
                if ((m_CustomSetting == null && obj.CustomSetting != null) ||
                    (m_CustomSetting != null && obj.CustomSetting == null)) {
                    return false;
                }
                if ((m_CustomSetting != null && obj.CustomSetting != null) &&
                    (!obj.CustomSetting.Equals(m_CustomSetting))) {
                    return false;
                }
                //FileName
                if ((m_FileName == null && obj.FileName != null) ||
                    (m_FileName != null && obj.FileName == null)) {
                    return false;
                }
                if ((m_FileName != null && obj.FileName != null) &&
                    (!obj.FileName.Equals(m_FileName))) {
                    return false;
                }
                //theSignedForm
                if ((m_theSignedForm == null && obj.theSignedForm != null) ||
                    (m_theSignedForm != null && obj.theSignedForm == null)) {
                    return false;
                }
                if ((m_theSignedForm != null && obj.theSignedForm != null) &&
                    (!obj.theSignedForm.Equals(m_theSignedForm))) {
                    return false;
                }
                //FileStream
                if ((m_FileStream == null && obj.FileStream != null) ||
                    (m_FileStream != null && obj.FileStream == null)) {
                    return false;
                }
                // Stream does not override Equals, so this is a reference comparison. Two requests
                // are equal here only when they hold the very same Stream object, not two streams
                // with the same bytes, and a clone therefore still matches on this field.
                if ((m_FileStream != null && obj.FileStream != null) &&
                    (!obj.FileStream.Equals(m_FileStream))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        #region Public Properties(1)
        /// <summary>
        /// The properties below only store and return their values, with no validation and no
        /// copying.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        public ApplicationRegistration ApplicationRegistration {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        public DeviceInformation DeviceInformation {
            set { m_DeviceInformation = value; }
            get { return m_DeviceInformation; }
        }
        public Session Session {
            set { m_Session = value; }
            get { return m_Session; }
        }
        public User User {
            set { m_User = value; }
            get { return m_User; }
        }
        public string DirectoryNode {
            set { m_DirectoryNode = value; }
            get { return m_DirectoryNode; }
        }
        public PrintObjectSetting PrintObjectSetting {
            set { m_PrintObjectSetting = value; }
            get { return m_PrintObjectSetting; }
        }
        public DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintSettingNS.PrintSetting PrintSetting {
            set { m_PrintSetting = value; }
            get { return m_PrintSetting; }
        }
        public CustomSetting CustomSetting {
            set { m_CustomSetting = value; }
            get { return m_CustomSetting; }
        }
        public string FileName {
            set { m_FileName = value; }
            get { return m_FileName; }
        }
        public string theSignedForm {
            set { m_theSignedForm = value; }
            get { return m_theSignedForm; }
        }
        /// <summary>
        /// The XmlIgnore attribute tells System.Xml.Serialization to leave this property out, so
        /// that serializer never writes the Stream to XML or reads it back.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Stream FileStream {
            set { m_FileStream = value; }
            get { return m_FileStream; }
        }
        #endregion Public Properties

    }

    /// <summary>
    /// A reduced device description used by the request, carrying only a DeviceID. It lives in this
    /// namespace, apart from the three-field DeviceInformation under Common.
    /// </summary>
    public class DeviceInformation {

        private string m_DeviceID;

        //Constructor
        public DeviceInformation() {
        }

        //Clone
        public DeviceInformation Clone() {
            // Copies the single string reference, which is enough because strings are immutable.
            DeviceInformation ret = new DeviceInformation();
            ret.DeviceID = this.m_DeviceID;
            return ret;
        }	//Clone
        
        //Equals
        public Boolean Equals(DeviceInformation obj) {
            // A null argument returns false. Otherwise the two DeviceIDs must both be null or be
            // ordinally equal.
            if (obj != null) {
                //DeviceID
                if ((m_DeviceID == null && obj.DeviceID != null) ||
                    (m_DeviceID != null && obj.DeviceID == null)) {
                    return false;
                }
                if ((m_DeviceID != null && obj.DeviceID != null) &&
                    (!obj.DeviceID.Equals(m_DeviceID))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        #region Public Properties(1)
        public string DeviceID {
            set { m_DeviceID = value; }
            get { return m_DeviceID; }
        }

        #endregion Public Properties

    }
}
