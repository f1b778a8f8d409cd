/*
 * Carries one optional string, Installed, as a small data element with a copy method and a value
 * comparison. Clone copies the string, and Equals matches two instances when both strings are null
 * or hold the same characters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.HDDNS
{
    /// <summary>
    /// HDD
    /// </summary>
    public class HDD
    {
        #region Private Fields

        /// <summary>
        /// Null until set; Equals keeps null apart from any string value.
        /// </summary>
        private string m_Installed;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// HDD constructor
        /// </summary>
        public HDD()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the HDD instance</returns>
        public HDD Clone()
        {
            HDD hDD = new HDD();

            // Sharing the string reference is enough for an independent copy because strings are
            // immutable.
            hDD.Installed = m_Installed;
            return hDD;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(HDD obj)
        {
            if (obj != null)
            {
                // A null on exactly one side fails the match; two nulls fall through to true.
                if ((m_Installed == null && obj.Installed != null) || (m_Installed != null && obj.Installed == null))
                {
                    return false;
                }
                if (m_Installed != null && obj.Installed != null)
                {
                    // Ordinal, case-sensitive comparison, so values differing only in case are
                    // unequal.
                    if (!obj.Installed.Equals(m_Installed))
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
        /// Installed property
        /// </summary>
        public string Installed
        {
            get { return m_Installed; }
            set { m_Installed = value; }
        }
        #endregion
    }
}
