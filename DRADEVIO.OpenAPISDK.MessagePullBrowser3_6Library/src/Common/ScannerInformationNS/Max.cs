/*
 * Holds X and Y limits as optional strings, with a copy method and a field-by-field comparison.
 * The values are kept as text and never parsed here, so Equals compares characters: "100" and
 * "0100" count as different values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Maximum value of a scannable range in the unit of pixel
    /// </summary>
    public class Max
    {
        #region Private Fields

        /// <summary>
        /// Both coordinates start null and are independent; no range or numeric check is applied
        /// when they are set.
        /// </summary>
        private string m_X;
        private string m_Y;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// Max constructor
        /// </summary>
        public Max()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the Max instance</returns>
        public Max Clone()
        {
            Max max = new Max();

            // Reference copies are enough because strings are immutable.
            max.X = m_X;
            max.Y = m_Y;
            return max;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Max obj)
        {
            if (obj != null)
            {
                // X is checked first; a null on only one side returns false before Y is looked at.
                if ((m_X == null && obj.X != null) || (m_X != null && obj.X == null))
                {
                    return false;
                }
                if (m_X != null && obj.X != null)
                {
                    // Ordinal, case-sensitive string comparison.
                    if (!obj.X.Equals(m_X))
                    {
                        return false;
                    }
                }

                // Y gets the same check; reaching the end means both coordinates agree.
                if ((m_Y == null && obj.Y != null) || (m_Y != null && obj.Y == null))
                {
                    return false;
                }
                if (m_Y != null && obj.Y != null)
                {
                    if (!obj.Y.Equals(m_Y))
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
        /// X property
        /// </summary>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }
        /// <summary>
        /// Y property
        /// </summary>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        #endregion
    }
}
