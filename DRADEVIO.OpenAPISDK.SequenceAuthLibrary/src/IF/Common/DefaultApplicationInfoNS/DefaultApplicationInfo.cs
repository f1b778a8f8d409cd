/*
 * Holds a default application's enable value as text, together with an optional
 * DefaultApplicationRegistration, and provides copying and comparison. Clone copies the text and
 * lets the registration clone itself. Equals checks the enable text first and then hands the
 * registration comparison to the registration's own Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS
{
    /// <summary>
    /// Default Application (Name: DefaultApplicationInfo)
    /// </summary>
    public class DefaultApplicationInfo
    {
        #region variable

        /// <summary>
        /// Kept as raw text; nothing in this class converts or checks it.
        /// </summary>
        string m_Enable;

        DefaultApplicationRegistration m_DefaultApplicationRegistration;

        #endregion

        #region constructor
        /// <summary>
        /// ＜Initializes All Variables＞
        /// </summary>
        public DefaultApplicationInfo()
        {
            // The enable text starts at its default null, and the registration also starts null.
            m_DefaultApplicationRegistration = null;
        }
        #endregion

        #region method

        #region Clone
        /// <summary>
        /// ＜object was cloned and returned＞
        /// </summary>
        /// <returns>Cloned object</returns>
        public DefaultApplicationInfo Clone()
        {
            DefaultApplicationInfo cloneObject = new DefaultApplicationInfo();

            cloneObject.Enable = m_Enable;

            // The registration is copied only when present, so a clone of an object without one
            // also has none.
            if (m_DefaultApplicationRegistration != null)
            {
                cloneObject.DefaultApplicationRegistration = m_DefaultApplicationRegistration.Clone();
            }

            return cloneObject;
        }
        #endregion

        #region Equals

        /// <summary>
        /// ＜Value determination＞
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>true = Agreement
        ///          false = unanimous</returns>
        public bool Equals(DefaultApplicationInfo obj)
        {
            // Returns false for a null argument. With a non-null one, the first of the two fields
            // that differs ends the check.
            if (obj != null)
            {

                #region Enable
                // Null matches only null, so an unset Enable differs from any set value.
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null)
                {
                    // The comparison is ordinal and case-sensitive, so the same word in different
                    // letter case does not match.
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }
                #endregion

                #region DefaultApplicationRegistration
                if ((m_DefaultApplicationRegistration == null && obj.DefaultApplicationRegistration != null) ||
                    (m_DefaultApplicationRegistration != null && obj.DefaultApplicationRegistration == null))
                {
                    return false;
                }
                // Both registrations are present here, and the result rests on
                // DefaultApplicationRegistration.Equals called on the argument's registration.
                if (m_DefaultApplicationRegistration != null && obj.DefaultApplicationRegistration != null)
                {
                    if (!obj.DefaultApplicationRegistration.Equals(m_DefaultApplicationRegistration))
                    {
                        return false;
                    }
                }
                #endregion
                // Reached only when both fields match; two freshly constructed objects compare
                // equal because every field is null on both sides.
                return true;

            }
            else
            {
                return false;
            }

        }

        #endregion

        #endregion

        #region Property

        #region Enable

        /// <summary>
        /// ＜DefaultApplication Enable
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        #endregion

        #region DefaultApplicationRegistration
        /// <summary>
        /// ＜DefaultApplicationRegistration
        /// </summary>
        public DefaultApplicationRegistration DefaultApplicationRegistration
        {
            get { return m_DefaultApplicationRegistration; }
            set { m_DefaultApplicationRegistration = value; }
        }
        #endregion

        #endregion




    }
}
