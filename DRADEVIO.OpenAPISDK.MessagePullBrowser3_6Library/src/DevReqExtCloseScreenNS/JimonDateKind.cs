using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using Common = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using PrintSettingNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Class to store the Jimon Datekind.
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class JimonDateKind {
    #region Member definition.
        /// <summary>
        /// Field of m_Value
        /// </summary>
        private string m_Value;
    #endregion

        /// <summary>
        /// Constructor of JimonDateKind class.
        /// Initialization to own class.
        /// </summary>
        public JimonDateKind() {
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonDateKind class instance copied</returns>
        public JimonDateKind Clone() {
            // Instance generation.
            JimonDateKind ret = new JimonDateKind();
            // The copy shares the immutable string, so no further copying is needed.
            ret.Value = this.m_Value;

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonDateKind type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonDateKind obj) {
            // A null argument returns false. Null values on both sides count as equal.
            if (obj != null) {
                // Value
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if ((this.m_Value != null)	&& (obj.Value != null))
                {
                    // The comparison is ordinal and case-sensitive, with no normalisation of the
                    // value.
                    if (!obj.Value.Equals(this.m_Value))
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
        ///  Attribute of m_Value
        /// </summary>
        public string Value
        {
            get	{ return m_Value; }
            set	{ m_Value = value; }
        }
    #endregion

    }

}
