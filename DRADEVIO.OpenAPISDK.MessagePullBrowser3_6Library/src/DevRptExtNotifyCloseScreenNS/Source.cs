using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Request source information
    /// </summary>
    /// <remarks>Request source information</remarks>
    public class Source
    {
        /// <summary>
        /// The ID is the only state, so Clone and Equals below cover everything this object
        /// carries.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Method to generate the object
        /// </summary>
        public Source()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Source</returns>
        public Source Clone()
        {
            // Strings are immutable, so sharing the reference gives the copy the same value
            // without linking the two objects.
            Source retSource = new Source();
            retSource.ID = this.m_ID;
            return retSource;
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="obj">Source</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(Source obj)
        {
            // A null argument is never equal, even when this ID is null.
            if (obj != null)
            {
                // Null and non-null IDs never match, but two null IDs count as equal.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                // This uses string.Equals, which is ordinal and case-sensitive, so "2abcd" and
                // "2ABCD" differ.
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Getter/setter for the ID property to identify the TOPIC generation source.
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.
        /// When Add-in list is updated on device screen externally.
        /// "2xxxx": Add-in (apl) passing the messege
        /// </remarks>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
