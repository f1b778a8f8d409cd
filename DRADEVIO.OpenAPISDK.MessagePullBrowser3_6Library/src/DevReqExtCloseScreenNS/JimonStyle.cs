using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Information to specify the display position of the Add-in list screen (for Dedicated Add-in List Screen) (Deletion Scheduled)
    /// </summary>
    /// <remarks>Information to specify the display position of the Add-in list screen (for Dedicated Add-in List Screen)
    /// 
    ///</remarks>
    public class JimonStyle
    {
        /// <summary>
        /// Any string is accepted. The documented values are not enforced.
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Method to generate the object
        /// </summary>
        public JimonStyle()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>JimonStyle</returns>
        public JimonStyle Clone()
        {
            // The clone holds the same immutable string, so later changes to either object stay
            // separate.
            JimonStyle retJimonStyle = new JimonStyle();
            retJimonStyle.Value = this.m_Value;
            return retJimonStyle;
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="obj">JimonStyle</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(JimonStyle obj)
        {
            // Comparing against null always gives false.
            if (obj != null)
            {
                // Unset values are equal to each other, but never to a set value.
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                // String.Equals is ordinal and case-sensitive, so "Dedicate" and "dedicate" are
                // unequal.
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Getter/setter for the display screen when the current dedicated Add-in list is displayed
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.
        /// "dedicate": Dedicated Add-in list screen.
        /// "custom": Custom Menu screen.
        /// </remarks>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
