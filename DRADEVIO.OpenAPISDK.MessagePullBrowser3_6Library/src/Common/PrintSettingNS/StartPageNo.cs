using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
		/// The initial page number for a print (this property is ignored when a page number is designated in PageSetting)
		/// </summary>
		public class StartPageNo
    {
        #region Private Fields

        /// <summary>
        /// Stored as text; nothing at this level checks that it is numeric or positive.
        /// </summary>
        private string m_Value;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// StartPageNo constructor
        /// </summary>
        public StartPageNo()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the StartPageNo instance</returns>
        public StartPageNo Clone()
        {
            StartPageNo startPageNo = new StartPageNo();

            // Sharing the immutable string reference gives an independent copy.
            startPageNo.Value = m_Value;
            return startPageNo;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(StartPageNo obj)
        {
            if (obj != null)
            {
                // Null equals only null.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Compared as text, so "1" and "01" count as different.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument always gives false.
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
