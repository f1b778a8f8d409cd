using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Information to specify the display position of the Add-in list screen
    /// </summary>
    /// <remarks>Information to specify the display position of the Add-in list screen</remarks>
    public class PagePosition
    {
        /// <summary>
        /// The value is free text, and no check restricts it to the documented values.
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Method to generate the object
        /// </summary>
        public PagePosition()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PagePosition</returns>
        public PagePosition Clone()
        {
            // Copying the string reference is enough, because strings cannot change after they are
            // created.
            PagePosition retPagePosition = new PagePosition();
            retPagePosition.Value = this.m_Value;
            return retPagePosition;
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="obj">PagePosition</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(PagePosition obj)
        {
            // Passing null always returns false.
            if (obj != null)
            {
                // Both values null counts as equal, but null never matches a set value.
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                // This is an ordinal, case-sensitive compare, so "Custom" does not equal "custom".
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Getter/setter for the position of current Add-in list screen which will be displayed when Add-in is closed
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.
        /// "apllist": Opens dedicate add-in list screen.
        /// "custom": Opens Custom Menu screen.
        /// </remarks>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
