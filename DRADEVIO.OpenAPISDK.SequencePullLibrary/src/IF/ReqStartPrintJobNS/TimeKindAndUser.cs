/*
 * Holds two small value types, TimeKind with one string and User with an ID and a name, each with
 * a copy method and a typed equality check. Equals is an overload that takes the same type, not an
 * override of Object.Equals, so collections and the == operator still compare these objects by
 * reference. Both types treat two null fields as equal and a single null field as a mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// TimeKind
    /// </summary>
    public class TimeKind
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public TimeKind()
        {
        }

        /// <summary>
        /// Compare Objects
        /// </summary>
        /// <returns>The comparison result</returns>
        public Boolean Equals(TimeKind obj)
        {
            // A null argument is never equal, even when every field of this instance is null.
            if (obj == null)
            {
                return false;
            }
            // Two null values count as equal and exactly one null means unequal; otherwise
            // String.Equals compares ordinally, so "A" and "a" differ.
            if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
            {
                return false;
            }
            else if (m_Value != null && obj.Value != null)
            {
                if (obj.Value.Equals(m_Value) == false)
                {
                    return false;
                }
            }

            return true;
        }

        // Copy
        public TimeKind Clone()
        {
            TimeKind copy = new TimeKind();

            // Strings are immutable, so sharing the reference gives a copy that does not change
            // when the original's Value is later reassigned.
            copy.Value = m_Value;
            return copy;
        }

        private  String m_Value;
        /// <summary>
        /// Value
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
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
            // ID is checked first and Name second, and the first mismatch returns false without
            // reading the rest.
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

            // Both fields are immutable strings, so this shallow copy is enough to make it
            // independent of later property changes on the original.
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
