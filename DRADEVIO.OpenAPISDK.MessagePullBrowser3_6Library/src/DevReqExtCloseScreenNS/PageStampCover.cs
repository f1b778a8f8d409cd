using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// This represents the entity for PAGE STAMP COVER.
    /// </summary>
    public class PageStampCover
    {

        #region private member variables

        private string m_Value;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public PageStampCover()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned PageStampCover object.</returns>
        public PageStampCover Clone()
        {
            // Value is a string, so the reference copy is a full copy.
            PageStampCover o = new PageStampCover();
            o.Value = m_Value;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(PageStampCover obj)
        {
            // This is an overload of Equals, not an override. It is used only with a
            // PageStampCover-typed argument.
            if (obj != null)
            {
                // Null matches only null. An empty string counts as a set value.
                if ((null == m_Value && null != obj.Value) || (null != m_Value && null == obj.Value)) return false;
                // The comparison is ordinal and case-sensitive.
                if ((null != m_Value && null != obj.Value) && (!obj.Value.Equals(m_Value))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="Value"/>
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

    }

}
