using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using Common = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using PrintSettingNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Class to store the jimon Language code.
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class JimonLangcode {
    #region Member definition.
        /// <summary>
        /// Field of m_Value
        /// </summary>
        private string m_Value;
    #endregion

        /// <summary>
        /// Constructor of JimonLangcode class.
        /// Initialization to own class.
        /// </summary>
        public JimonLangcode() {
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonLangcode class instance copied</returns>
        public JimonLangcode Clone() {
            // Instance generation.
            JimonLangcode ret = new JimonLangcode();
            // Copying the string reference is enough because strings are immutable.
            ret.Value = this.m_Value;

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonLangcode type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonLangcode obj) {
            // A null argument returns false. Null on both sides counts as equal.
            if (obj != null) {
                // Value
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if ((this.m_Value != null)	&& (obj.Value != null))
                {
                    // The language code is compared exactly and case-sensitively, so "en" and "EN"
                    // are different.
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
