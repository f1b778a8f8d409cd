/*
 * Models an authentication response made of a Result, the authenticated User, and RequestInfo and
 * GUID strings, with XML round-tripping delegated to DataModelsBase. Clone builds a deep copy by
 * calling Clone on Result and User and by sharing the immutable strings. Equals compares field by
 * field in the order Result, RequestInfo, User, GUID, stops at the first mismatch and treats
 * matching nulls as equal. The nested User class is this namespace's own type, separate from the
 * same-shaped User in ReqStartPrintJobNS, so an instance of one cannot be assigned where the other
 * is expected.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// ResAuthenticate:Authentication response
    /// </summary>
    public class ResAuthenticate : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResAuthenticate()
        {
            // Fields already default to null, and with everything null two new responses compare
            // equal through Equals.
            m_Result = null;
            m_User = null;
        }

        /// <summary>
        /// Object serialization
        /// </summary>
        /// <returns>Serialized results</returns>
        public String XmlSerialize() {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Object deserialize
        /// </summary>
        /// <returns>Deserialized results</returns>
        public ResAuthenticate XmlDeserialize(String s) {
            // The base method's result is cast to this type so callers need no cast of their own;
            // a null result stays null through the cast.
            return (ResAuthenticate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResAuthenticate Clone()
        {
            ResAuthenticate copy = new ResAuthenticate();

            // Calling Clone on a null member would throw, so null members are left null in the
            // copy.
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            if (m_User != null)
            {
                copy.User = m_User.Clone();
            }
            // RequestInfo and GUID are strings and are shared, not cloned.
            copy.RequestInfo = m_RequestInfo;
            copy.GUID = m_GUID;
            return copy;
        }

        /// <summary>
        /// This overload takes the same type and does not override Object.Equals, so == and
        /// hash-based collections still use reference equality.
        /// </summary>
        public Boolean Equals(ResAuthenticate obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Each field follows the same pattern: both null passes, one null fails, and otherwise
            // the member's own Equals is called on the argument's value.
            if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
            {
                return false;
            }
            else if (m_Result != null && obj.Result != null)
            {
                if (obj.Result.Equals(m_Result) == false)
                {
                    return false;
                }
            }
            if (m_RequestInfo == null && obj.RequestInfo != null || m_RequestInfo != null && obj.RequestInfo == null)
            {
                return false;
            }
            else if (m_RequestInfo != null && obj.RequestInfo != null)
            {
                if (obj.RequestInfo.Equals(m_RequestInfo) == false)
                {
                    return false;
                }
            }
            // The User comparison goes through User.Equals below, which checks ID and then Name.
            if (m_User == null && obj.User != null || m_User != null && obj.User == null)
            {
                return false;
            }
            else if (m_User != null && obj.User != null)
            {
                if (obj.User.Equals(m_User) == false)
                {
                    return false;
                }
            }
            if (m_GUID == null && obj.GUID != null || m_GUID != null && obj.GUID == null)
            {
                return false;
            }
            else if (m_GUID != null && obj.GUID != null)
            {
                if (obj.GUID.Equals(m_GUID) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Result is declared with its full namespace path; it is the same Result type used by the
        /// other responses in this library.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private  User m_User;
        /// <summary>
        /// User
        /// </summary>
        public  User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// RequestInfo and GUID are plain strings with no format check, and any value, including
        /// null, is accepted.
        /// </summary>
        private  String m_RequestInfo;
        /// <summary>
        /// RequestInfo
        /// </summary>
        public  String RequestInfo
        {
            get { return m_RequestInfo; }
            set { m_RequestInfo = value; }
        }

        private  String m_GUID;
        /// <summary>
        /// GUID
        /// </summary>
        public  String GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }

    }

    /// <summary>
    /// User
    /// </summary>
    public class User
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Compare Objects
        /// </summary>
        /// <returns>The comparison result</returns>
        public Boolean Equals(User obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Same null rules as the other Equals methods: two null ID values match, one null
            // fails, and otherwise the strings are compared ordinally.
            if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
            {
                return false;
            }
            else if (m_ID != null && obj.ID != null)
            {
                if (obj.ID.Equals(m_ID) == false)
                {
                    return false;
                }
            }
            if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null)
            {
                return false;
            }
            else if (m_Name != null && obj.Name != null)
            {
                if (obj.Name.Equals(m_Name) == false)
                {
                    return false;
                }
            }

            return true;
        }

        // Copy
        public User Clone()
        {
            User copy = new User();

            // A shallow copy is enough because both fields are immutable strings.
            copy.ID = m_ID;
            copy.Name = m_Name;
            return copy;
        }

        private  String m_ID;
        /// <summary>
        /// ID
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private  String m_Name;
        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

    }

}
