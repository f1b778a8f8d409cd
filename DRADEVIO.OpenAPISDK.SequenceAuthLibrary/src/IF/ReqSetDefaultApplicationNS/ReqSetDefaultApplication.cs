/*
 * Request model serialized through DataModelsBase. It carries an optional application
 * registration, device information, user and track, a default-application info block and an
 * optional language code. XmlSerialize and XmlDeserialize hide the base methods with versions
 * typed to this class and pass straight through to the base implementation. Clone builds a new
 * instance, clones each present child object and copies the string language code by reference.
 * Equals compares the six members in declaration order, with null matching only null, and hands
 * non-null children to their own Equals methods, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS
{
    /// <summary>
    /// ReqSetDefaultApplication
    /// </summary>
    public class ReqSetDefaultApplication: CommonLibrary.IF.DataModelsBase
    {

        /// <summary>
        /// Optional. When null it is skipped by Clone and compares equal only to another null.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;/* 0:1 */
        private DeviceInformation m_DeviceInformation;/* 0:1 */
        private User m_User;/* 0:1 */
    	/// <summary>
    	/// The constructor sets it to null, and Clone and Equals treat it the same way as the
    	/// optional members.
    	/// </summary>
    	private DefaultApplicationInfo m_DefaultApplicationInfo;/* 1:1 */
        private Track m_Track;/* 0:1 */
        /// <summary>
        /// The only plain string member. It is not explicitly initialized, so it starts at the
        /// default value of null.
        /// </summary>
        private string m_Langcode;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqSetDefaultApplication()
        {
            // These explicit null assignments match the field defaults, so every child starts
            // absent.
            this.m_ApplicationRegistration = null;/* 0:1 */
            this.m_DeviceInformation = null;/* 0:1 */
            this.m_User = null;/* 0:1 */
            this.m_DefaultApplicationInfo = null;/* 1:1 */
            this.m_Track = null;/* 0:1 */

        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns></returns>
        public new string XmlSerialize() 
        {
               // Declared with new, so this version runs only when called through a
               // ReqSetDefaultApplication reference. A call through a DataModelsBase reference
               // reaches the base method directly.
               return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">xml in text-string.</param>
        /// <returns></returns>
        public new ReqSetDefaultApplication XmlDeserialize(string s) 
        {
                // The cast throws InvalidCastException if the base returns an object of another
                // type. A null result passes through as null.
                return (ReqSetDefaultApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public ReqSetDefaultApplication Clone() 
        {
            ReqSetDefaultApplication result = new ReqSetDefaultApplication();
            if (this.m_ApplicationRegistration != null)
            {
                // Each child is cloned through its own Clone, so the copy shares no child objects
                // with this instance.
                result.ApplicationRegistration = this.m_ApplicationRegistration.Clone();/* 0:1 */
            }
            if (this.m_DeviceInformation != null)
            {
                result.DeviceInformation = this.m_DeviceInformation.Clone();/* 0:1 */
            }
            if (this.m_User != null)
            {
                result.User = this.m_User.Clone();/* 0:1 */
            }
            if (this.m_DefaultApplicationInfo != null)
            {
                result.DefaultApplicationInfo = this.m_DefaultApplicationInfo.Clone();/* 1:1 */
            }
            if (this.m_Track != null)
            {
                result.Track = this.m_Track.Clone();/* 0:1 */
            }
            // Copying the string reference is enough because strings are immutable.
            result.Langcode = this.m_Langcode;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(ReqSetDefaultApplication obj)
        {
            // A null argument is never equal, even to an instance whose members are all null.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Each member goes through the same steps. Present on one side only means unequal,
                // null on both sides moves on to the next member, and present on both sides lets
                // the child's Equals decide.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null) {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) {
                        return false;
                    }
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null)) {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null) {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation)) {
                        return false;
                    }
                }
                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null)) {
                    return false;
                }
                if (this.m_User != null && obj.User != null) {
                    if (!obj.User.Equals(this.m_User)) {
                        return false;
                    }
                }
                // Reached only after the first three members matched, so two requests that differ
                // only in DefaultApplicationInfo fail here.
                if ((this.m_DefaultApplicationInfo == null && obj.DefaultApplicationInfo != null) || (this.m_DefaultApplicationInfo != null && obj.DefaultApplicationInfo == null)) {
                    return false;
                }
                if (this.m_DefaultApplicationInfo != null && obj.DefaultApplicationInfo != null) {
                    if (!obj.DefaultApplicationInfo.Equals(this.m_DefaultApplicationInfo)) {
                        return false;
                    }
                }
                if ((this.m_Track == null && obj.Track != null) || (this.m_Track != null && obj.Track == null)) {
                    return false;
                }
                if (this.m_Track != null && obj.Track != null) {
                    if (!obj.Track.Equals(this.m_Track)) {
                        return false;
                    }
                }
                if ((this.m_Langcode == null && obj.Langcode != null) || (this.m_Langcode != null && obj.Langcode == null)) {
                    return false;
                }
                // Language codes are compared ordinally and case-sensitively, so "en" and "EN"
                // differ.
                if (this.m_Langcode != null && obj.Langcode != null) {
                    if (!obj.Langcode.Equals(this.m_Langcode)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Application Authetication Information
        /// </summary>
    	/// <value>
    	/// [ApplicationRegistration data type][0;1]Application Authetication Information
    	/// </value>
        public ApplicationRegistration ApplicationRegistration 
        {
            get { return m_ApplicationRegistration;}
            // The property setters store the given object itself; use Clone to obtain an
            // independent copy.
            set { m_ApplicationRegistration = value;}
        }
        /// <summary>
        /// DeviceInformation
        /// </summary>
    	/// <value>
    	/// [DeviceInformation data type][0;1]Device Information
    	/// </value>
        public DeviceInformation DeviceInformation 
        {
            get { return m_DeviceInformation;}
            set { m_DeviceInformation = value;}
        }
        /// <summary>
        /// User
        /// </summary>
    	/// <value>
    	/// [User data type][0;1]User Information
    	/// </value>
        public User User 
        {
            get { return m_User;}
            set { m_User = value;}
        }
        /// <summary>
        /// DefaultApplicationInfo
        /// </summary>
    	/// <value>
    	/// [DefaultApplicationInfo data type][1;1]DefaultHome Screen infomation
    	/// </value>
        public DefaultApplicationInfo DefaultApplicationInfo 
        {
            get { return m_DefaultApplicationInfo;}
            // Accepts null, like the optional members.
            set { m_DefaultApplicationInfo = value;}
        }
        /// <summary>
        /// Track
        /// </summary>
    	/// <value>
    	/// [Track data type][0;1]Track Information
    	/// </value>
        public Track Track 
        {
            get { return m_Track;}
            set { m_Track = value;}
        }
        /// <summary>
        /// Langcode
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Language code
    	/// </value>
        public string Langcode 
        {
            get { return m_Langcode;}
            set { m_Langcode = value;}
        }
    }

}
