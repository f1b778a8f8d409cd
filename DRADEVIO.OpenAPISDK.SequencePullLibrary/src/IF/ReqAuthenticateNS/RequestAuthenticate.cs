/*
 * Defines three plain data holders, each keeping one or more optional strings behind read-write
 * properties. None derives from DataModelsBase, so each provides only Clone and Equals. Clone
 * copies every string field into a new instance. Equals walks the fields in declaration order,
 * treating two nulls as a match, a null against a value as a mismatch, and set strings as equal
 * only when their characters match exactly.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// The Application Registration object
    /// </summary>
    public class ApplicationRegistration
    {
        // Element
        private String m_Node;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ApplicationRegistration</returns>
        public ApplicationRegistration Clone()
        {
            // The constructor assigns nothing, so the new instance starts with Node null before
            // the copy.
            ApplicationRegistration o = new ApplicationRegistration();

            // Copying the string reference is enough for an independent copy because .NET strings
            // are immutable; a null Node stays null.
            o.Node = m_Node;

            return o;
        }


        /// <summary>
        ///  Check for matching class content
        /// </summary>
        /// <param name="obj">Class instance to be checked</param>
        /// <returns>true: match,false : not match</returns>
        public Boolean Equals(ApplicationRegistration obj)
        {
            // This is an overload taking ApplicationRegistration, not an override of
            // Object.Equals(object); a null argument returns false.
            if (obj != null)
            {
                // Exactly one side null is a mismatch, so an empty Node and a null Node do not
                // match. Null on both sides falls through to the final true.
                if (m_Node == null && obj.Node != null || m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else if (m_Node != null && obj.Node != null)
                {
                    // String.Equals compares ordinally and case-sensitively, so values that differ
                    // only in case do not match.
                    if (!obj.Node.Equals(this.m_Node))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// My node
        /// </summary>
        public String Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }

    }

    /// <summary>
    /// Authentication Device
    /// </summary>
    public class AuthenticationDevice
    {
        // Element
        private String m_Product;
        private String m_Manufacturer;
        private String m_SerialNum;
        private String m_FwVersion;
        private String m_CardType;

        /// <summary>
        /// constructor
        /// </summary>
        public AuthenticationDevice()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>AuthenticationDevice</returns>
        public AuthenticationDevice Clone()
        {
            // All five string fields are copied by reference into a fresh instance. This is enough
            // for independence because strings cannot change, and null fields stay null.
            AuthenticationDevice o = new AuthenticationDevice();

            o.Product = m_Product;
            o.Manufacturer = m_Manufacturer;
            o.SerialNum = m_SerialNum;
            o.FwVersion = m_FwVersion;
            o.CardType = m_CardType;

            return o;
        }


        /// <summary>
        ///  Check for matching class content
        /// </summary>
        /// <param name="obj">Class instance to be checked</param>
        /// <returns>true: match,false : not match</returns>
        public Boolean Equals(AuthenticationDevice obj)
        {
            // Compares Product, Manufacturer, SerialNum, FwVersion and CardType in that order and
            // stops at the first difference; a null argument yields false.
            if (obj != null)
            {
                // For example, Product null here and "X" in obj makes this condition true, so
                // false is returned before Manufacturer is looked at.
                if (m_Product == null && obj.Product != null || m_Product != null && obj.Product == null)
                {
                    return false;
                }
                else if (m_Product != null && obj.Product != null)
                {
                    // Each set pair is compared with String.Equals, an ordinal, case-sensitive
                    // check, called on obj's value with this instance's value as the argument.
                    if (!obj.Product.Equals(this.m_Product))
                    {
                        return false;
                    }
                }

                if (m_Manufacturer == null && obj.Manufacturer != null || m_Manufacturer != null && obj.Manufacturer == null)
                {
                    return false;
                }
                else if (m_Manufacturer != null && obj.Manufacturer != null)
                {
                    if (!obj.Manufacturer.Equals(this.m_Manufacturer))
                    {
                        return false;
                    }
                }

                if (m_SerialNum == null && obj.SerialNum != null || m_SerialNum != null && obj.SerialNum == null)
                {
                    return false;
                }
                else if (m_SerialNum != null && obj.SerialNum != null)
                {
                    if (!obj.SerialNum.Equals(this.m_SerialNum))
                    {
                        return false;
                    }
                }

                if (m_FwVersion == null && obj.FwVersion != null || m_FwVersion != null && obj.FwVersion == null)
                {
                    return false;
                }
                else if (m_FwVersion != null && obj.FwVersion != null)
                {
                    if (!obj.FwVersion.Equals(this.m_FwVersion))
                    {
                        return false;
                    }
                }

                if (m_CardType == null && obj.CardType != null || m_CardType != null && obj.CardType == null)
                {
                    return false;
                }
                else if (m_CardType != null && obj.CardType != null)
                {
                    if (!obj.CardType.Equals(this.m_CardType))
                    {
                        return false;
                    }
                }

                // True only when all five strings were null on both sides or identical.
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Product
        /// </summary>
        public String Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public String Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        /// <summary>
        /// Device serial number
        /// </summary>
        public String SerialNum
        {
            get { return m_SerialNum; }
            set { m_SerialNum = value; }
        }

        /// <summary>
        /// Firmware version
        /// </summary>
        public String FwVersion
        {
            get { return m_FwVersion; }
            set { m_FwVersion = value; }
        }

        /// <summary>
        /// Authentication Type
        /// </summary>
        public String CardType
        {
            get { return m_CardType; }
            // Stored as free text; nothing here limits it to particular values.
            set { m_CardType = value; }
        }

    }

    /// <summary>
    /// The Device Information
    /// </summary>
    public class DeviceInformation
    {
        // Element
        private String m_DeviceID;

        /// <summary>
        /// constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>DeviceInformation</returns>
        public DeviceInformation Clone()
        {
            // DeviceID is copied by reference, which gives an independent value because strings
            // are immutable; a null DeviceID stays null.
            DeviceInformation o = new DeviceInformation();

            o.DeviceID = m_DeviceID;

            return o;
        }


        /// <summary>
        ///  Check for matching class content
        /// </summary>
        /// <param name="obj">Class instance to be checked</param>
        /// <returns>true: match,false : not match</returns>
        public Boolean Equals(DeviceInformation obj)
        {
            // Same rules as the other Equals methods here: a null argument is false, null matches
            // only null, and set IDs must match exactly, case included.
            if (obj != null)
            {
                if (m_DeviceID == null && obj.DeviceID != null || m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!obj.DeviceID.Equals(this.m_DeviceID))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Device ID
        /// </summary>
        public String DeviceID
        {
            // No format or length check is applied; any string, empty or null, is stored as given,
            // and Equals later treats an empty ID as different from null.
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

    }
}
