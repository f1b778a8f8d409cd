/*
 * Holds one optional string value for a start-job request element and gives it a copy method and a
 * value comparison. Clone and Equals both work only on that single string, so two instances match
 * exactly when their strings match or both are null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Validity of only first page of date
    /// </summary>
    public class DateOnlyFirstPage
    {
        #region Private Fields

        /// <summary>
        /// Stays null until Value is set; Equals treats null as distinct from every non-null
        /// string.
        /// </summary>
        private string m_Value;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// DateOnlyFirstPage constructor
        /// </summary>
        public DateOnlyFirstPage()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the DateOnlyFirstPage instance</returns>
        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage dateOnlyFirstPage = new DateOnlyFirstPage();
            // Copying the reference is enough, because strings are immutable and the copy can't be
            // changed through the original.
            dateOnlyFirstPage.Value = m_Value;
            return dateOnlyFirstPage;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateOnlyFirstPage obj)
        {
            if (obj != null)
            {
                // A null on exactly one side means a mismatch; for example null against "1"
                // returns false, while null against null falls through to true.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // string.Equals here is ordinal and case-sensitive, so "ON" and "on" differ.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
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
