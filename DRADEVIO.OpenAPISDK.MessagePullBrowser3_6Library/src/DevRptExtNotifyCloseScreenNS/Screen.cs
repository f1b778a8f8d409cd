using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Class to store the information of unnecessary screen.
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/DevRptExtNotifyCloseScreen<BR>
    /// HTTP method type: POST<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class Screen {
    #region Member definition.
        /// <summary>
        /// Field of m_ID
        /// </summary>
        private string m_ID;
    #endregion

        /// <summary>
        /// Constructor of Screen class.
        /// Initialization to own class.
        /// </summary>
        public Screen() {
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>Screen class instance copied</returns>
        public Screen Clone() {
            // Instance generation.
            Screen ret = new Screen();
            // Strings are immutable, so assigning the reference gives the copy the same ID value
            // with no shared mutable state.
            ret.ID = this.m_ID;
            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(Screen type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(Screen obj) {
            // A null argument gives false. Two Screen objects with null IDs compare equal.
            if (obj != null) {
                // ID
                if (this.m_ID == null && obj.ID != null) return false;
                if (this.m_ID != null && obj.ID == null) return false;
                if ((this.m_ID != null)	&& (obj.ID != null))
                {
                    // string.Equals compares ordinally and is case-sensitive, so "a" and "A" are
                    // different IDs.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }

        #region Attribute definition.
        /// <summary>
        ///  Attribute of m_ID
        /// </summary>
        public string ID
        {
            get	{ return m_ID; }
            set	{ m_ID = value; }
        }
        #endregion

    }

}
