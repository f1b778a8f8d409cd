/*
 * Holds a single Enable value, kept as a string, with copy and comparison helpers. Clone copies
 * the string reference, which is enough because strings are immutable. Equals returns true when
 * both values are null or equal as ordinal strings, and false for a null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// CustomScreenUpdateSetting ビジネスロジック
    /// </summary>
    public class CustomScreenUpdateSetting
    {
        // member fields
        private string m_Enable = null;

        public CustomScreenUpdateSetting()
        {
        }

        #region Public method
        /// <summary>
        /// CustomScreenUpdateSetting オブジェクトを複製する。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public CustomScreenUpdateSetting Clone()
        {
            CustomScreenUpdateSetting obj = new CustomScreenUpdateSetting();

            obj.Enable = this.m_Enable;

            return obj;
        }

        public bool Equals(CustomScreenUpdateSetting obj)
        {
            if (obj != null)
            {
                // Because the value is compared as text, variants such as "true" and "True" count
                // as different settings.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        #endregion

        #region properties
        /// <summary>
        /// The property accepts any string, including null, with no check.
        /// </summary>
        public string Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }
        #endregion
    }
}
