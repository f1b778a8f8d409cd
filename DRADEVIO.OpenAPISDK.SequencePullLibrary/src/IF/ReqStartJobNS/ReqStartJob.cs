/*
 * Holds the data of a start-job request as a tree of optional parts: application registration,
 * device information, session, user, print object setting, print setting and custom setting. It
 * also holds a directory node, a file name, a signed-form string and an attached stream. XML
 * conversion is handed to the DataModelsBase base class, and the deserialized result is cast back
 * to this type. Clone copies each nested part through that part's own Clone. Equals walks the same
 * members in the same order and stops at the first difference. Every member starts as null and may
 * stay null, and both methods treat null as a valid, comparable state.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;
using System.IO;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Plain data holder: the property setters store values as given with no validation, so any mix
    /// of filled and null members is accepted.
    /// </summary>
    public class ReqStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        //
        // メンバ変数宣言
        //
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        /// <summary>
        /// Strings here are immutable, so Clone can share the reference and the copy still cannot
        /// be changed through the original.
        /// </summary>
        private string m_DirectoryNode;
        private PrintObjectSetting m_PrintObjectSetting;
        private PrintSetting m_PrintSetting;
        private CustomSetting m_CustomSetting;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Held by reference only. This class never opens, reads, positions or disposes the stream,
        /// and clones share the same instance, so whoever supplies it keeps charge of its lifetime.
        /// </summary>
        private Stream m_FileStream;
        //
        // コンストラクタ
        //
        public ReqStartJob()
        {
            // C# fields already start as null. These assignments, together with the string and
            // stream fields left unassigned, make every member null on a new instance, which Clone
            // and Equals both handle as absent.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_PrintObjectSetting = null;
            this.m_PrintSetting = null;
            this.m_CustomSetting = null;
        }
        //
        // シリアライザ
        //
        public string XmlSerialize()
        {
            // Delegates entirely to the base class, which receives this instance and decides the
            // XML layout.
            return base.XmlSerialize();
        }

        //
        // デシリアライザ
        //
        public ReqStartJob XmlDeserialize(string s)
        {
            // Called on an existing instance, but returns the object the base builds from s. The
            // cast throws InvalidCastException if the base produces some other non-null type, and
            // a null result passes through as null.
            return (ReqStartJob)base.XmlDeserialize(s);
        }

        //
        // クローン作成
        //
        public ReqStartJob Clone()
        {
            // The copy starts all-null, so any member that is null here stays null in the copy
            // without an explicit assignment.
            ReqStartJob cloneObj = new ReqStartJob();
            // Nested parts are copied through their own Clone, so the copy gets separate part
            // objects; how deep each copy goes depends on that part type's Clone.
            if (this.m_ApplicationRegistration != null)
            {
                cloneObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                cloneObj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (this.m_Session != null)
            {
                // Session and User resolve to the types in this namespace, whose Clone builds a
                // new object carrying the same ID string (and, for User, the same Name).
                cloneObj.Session = m_Session.Clone();
            }
            if (this.m_User != null)
            {
                cloneObj.User = m_User.Clone();
            }
            // Copying the string reference behaves like a value copy because strings are
            // immutable, and a null simply stays null, so no check is needed.
            cloneObj.DirectoryNode = this.m_DirectoryNode;
            if (this.m_PrintObjectSetting != null)
            {
                cloneObj.PrintObjectSetting = m_PrintObjectSetting.Clone();
            }
            if (this.m_PrintSetting != null)
            {
                cloneObj.PrintSetting = m_PrintSetting.Clone();
            }
            if (this.m_CustomSetting != null)
            {
                cloneObj.CustomSetting = m_CustomSetting.Clone();
            }
            cloneObj.FileName = this.m_FileName;
            cloneObj.theSignedForm = this.m_theSignedForm;
            // Only the reference is copied, so original and clone share one Stream. Reading,
            // seeking or disposing it through either one affects the other, and Equals still
            // reports the two as equal on this member.
            cloneObj.FileStream = this.m_FileStream;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(ReqStartJob obj)
        {
            // A null argument falls to the final else and returns false. Otherwise the eleven
            // members are compared in the order Clone copies them, and the first mismatch returns
            // false. Because this is an overload taking ReqStartJob and not an override of
            // Equals(object), it is reached only when the compiler sees a ReqStartJob argument.
            // Calls through an object reference, and hash-based collections, use whatever
            // Equals(object) and GetHashCode the type inherits.
            if (obj != null)
            {
                // This is true exactly when one side is null and the other is not, so a present
                // part never equals an absent one. When both are null, the part counts as equal
                // and checking moves on. Example: this has an ApplicationRegistration and obj has
                // none, so false is returned here.
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    {
                        // Called on obj's part with this instance's part as the argument, so the
                        // part type's own Equals decides the outcome.
                        if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                        {
                            return false;
                        }
                    }
                    if (this.m_DeviceInformation == null && obj.DeviceInformation != null || this.m_DeviceInformation != null && obj.DeviceInformation == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
                        {
                            if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                            {
                                return false;
                            }
                        }
                        if (this.m_Session == null && obj.Session != null || this.m_Session != null && obj.Session == null)
                        {
                            return false;
                        }
                        else
                        {
                            if (this.m_Session != null && obj.Session != null)
                            {
                                // This calls Session.Equals(Session), which compares the two ID
                                // strings ordinally.
                                if (!obj.Session.Equals(this.m_Session))
                                {
                                    return false;
                                }
                            }
                            if (this.m_User == null && obj.User != null || this.m_User != null && obj.User == null)
                            {
                                return false;
                            }
                            else
                            {
                                if (this.m_User != null && obj.User != null)
                                {
                                    // Through User.Equals, ID and Name must both match under the
                                    // same null rules for the users to count as equal.
                                    if (!obj.User.Equals(this.m_User))
                                    {
                                        return false;
                                    }
                                }
                                // String members use the same null test and then string.Equals,
                                // which is ordinal and case-sensitive, so "Scan" and "scan"
                                // differ.
                                if (this.m_DirectoryNode == null && obj.DirectoryNode != null|| this.m_DirectoryNode != null && obj.DirectoryNode == null)
                                {
                                    return false;
                                }
                                else
                                {
                                    if (this.m_DirectoryNode != null && obj.DirectoryNode != null)
                                    {
                                        if (!obj.DirectoryNode.Equals(this.m_DirectoryNode))
                                        {
                                            return false;
                                        }
                                    }
                                    if (this.m_PrintObjectSetting == null && obj.PrintObjectSetting != null || this.m_PrintObjectSetting != null && obj.PrintObjectSetting == null)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_PrintObjectSetting != null && obj.PrintObjectSetting != null)
                                        {
                                            if (!obj.PrintObjectSetting.Equals(this.m_PrintObjectSetting))
                                            {
                                                return false;
                                            }
                                        }
                                        if (this.m_PrintSetting == null && obj.PrintSetting != null || this.m_PrintSetting != null && obj.PrintSetting == null)
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            if (this.m_PrintSetting != null && obj.PrintSetting != null)
                                            {
                                                if (!obj.PrintSetting.Equals(this.m_PrintSetting))
                                                {
                                                    return false;
                                                }
                                            }
                                            if (this.m_CustomSetting == null && obj.CustomSetting != null || this.m_CustomSetting != null && obj.CustomSetting == null)
                                            {
                                                return false;
                                            }
                                            else
                                            {
                                                if (this.m_CustomSetting != null && obj.CustomSetting != null)
                                                {
                                                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                                                    {
                                                        return false;
                                                    }
                                                }
                                                // Example: "a.pdf" against "A.PDF" fails the inner
                                                // check and returns false, while null against null
                                                // passes on to the next member.
                                                if (this.m_FileName == null && obj.FileName != null|| this.m_FileName != null && obj.FileName == null)
                                                {
                                                    return false;
                                                }
                                                else
                                                {
                                                    if (this.m_FileName != null && obj.FileName != null)
                                                    {
                                                        if (!obj.FileName.Equals(this.m_FileName))
                                                        {
                                                            return false;
                                                        }
                                                    }
                                                    if (this.m_theSignedForm == null && obj.theSignedForm != null|| this.m_theSignedForm != null && obj.theSignedForm == null)
                                                    {
                                                        return false;
                                                    }
                                                    else
                                                    {
                                                        if (this.m_theSignedForm != null && obj.theSignedForm != null)
                                                        {
                                                            if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                                                            {
                                                                return false;
                                                            }
                                                        }
                                                        // Stream does not override Equals, so unless the
                                                        // concrete stream type does, two streams match only
                                                        // when they are the same instance. A clone therefore
                                                        // equals its source here, while two separate streams
                                                        // over identical bytes do not.
                                                        if (this.m_FileStream == null && obj.FileStream != null || this.m_FileStream != null && obj.FileStream == null)
                                                        {
                                                            return false;
                                                        }
                                                        else
                                                        {
                                                            if (this.m_FileStream != null && obj.FileStream != null)
                                                            {
                                                                if (!obj.FileStream.Equals(this.m_FileStream))
                                                                {
                                                                    return false;
                                                                }
                                                            }
                                                            // Reached only after every member passed, each being
                                                            // either null on both sides or equal.
                                                            return true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                return false;
            }
        }
        //
        // プロパティ定義
        //
        public ApplicationRegistration ApplicationRegistration
        {
            // The accessors store and return the field as is. Assigning null removes the part,
            // which Clone then skips and Equals treats as absent.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
        public string DirectoryNode
        {
            get { return m_DirectoryNode; }
            set { m_DirectoryNode = value; }
        }
        public PrintObjectSetting PrintObjectSetting
        {
            get { return m_PrintObjectSetting; }
            set { m_PrintObjectSetting = value; }
        }
        public PrintSetting PrintSetting
        {
            get { return m_PrintSetting; }
            set { m_PrintSetting = value; }
        }
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property for both writing and reading. When the
        /// base serializes that way, the stream never appears in the XML, and a deserialized
        /// instance has FileStream null until a caller sets it.
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
