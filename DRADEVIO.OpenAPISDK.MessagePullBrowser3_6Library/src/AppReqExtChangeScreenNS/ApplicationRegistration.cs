using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// ApplicationRegistration class
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Both members are strings and may be null; null means the element is absent from the
        /// message.
        /// </summary>
        private string m_No;
        private string m_ID;
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>New class after cloning</returns>
        public ApplicationRegistration Clone()
        {
            // Generate new class
            ApplicationRegistration _tmp = new ApplicationRegistration();


            // Substitute values for all elements
            _tmp.No = this.m_No;
            // Strings are immutable, so copying the references gives an independent copy with no
            // deep clone needed.
            _tmp.ID = this.m_ID;

            // Return new class
            return _tmp;
        }

        /// <summary>
        /// Comparison compare of all elements
        /// </summary>
        /// <param name="obj">Comparing class</param>
        /// <returns>Comparison result</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // If this is not the object to be compared
                if ((this.m_No == null && obj.No != null) ||
                    (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null)
                {
                    // If the members are differing
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    // If the members are differing
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Reached only when both No and ID match in presence and value.
                return true;
            }

            // This overload takes an ApplicationRegistration and does not override object.Equals,
            // so hashing and collection lookups keep using reference equality.
            return false;
        }

        /// <summary>
        /// Get/set No
        /// </summary>
        [XmlElement("No", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string No
        {
            // Element name "No" must stay as written for serialization to match the message
            // format.
            get { return this.m_No; }
            set { this.m_No = value; }
        }
        /// <summary>
        /// Get/set ID
        /// </summary>
        [XmlElement("ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
