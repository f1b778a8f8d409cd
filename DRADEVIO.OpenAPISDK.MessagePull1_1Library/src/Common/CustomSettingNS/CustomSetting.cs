/*
 * Holds three optional strings, ID, Type and Name, with a field-by-field copy and a field-by-field
 * value comparison. No setter checks its input, so any field may be null or empty. Clone and
 * Equals each list every field by hand, so a field added later must be added to both, or copies
 * and comparisons will quietly leave it out.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        #region variable

        private string m_ID;
        private string m_Type;
        private string m_Name;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public CustomSetting()
        {
        }

        #endregion

        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public CustomSetting Clone()
        {
            // The clone is a new instance but shares the same string references; strings are
            // immutable, so a later set on one instance never shows up in the other.
            CustomSetting cloneInstance = new CustomSetting();
            cloneInstance.ID = m_ID;
            cloneInstance.Type = m_Type;
            cloneInstance.Name = m_Name;
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(CustomSetting obj)
        {
            // A null argument gives false rather than an exception.
            if (obj != null)
            {
                // Two nulls count as equal, and a null against any non-null string, even an empty
                // one, counts as different. Only when both are set does the ordinal,
                // case-sensitive string comparison run, so "a" and "A" differ.
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if (this.m_Type == null && obj.Type != null ||
                    this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                if (this.m_Name == null && obj.Name != null ||
                    this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                // Reached only after all three fields matched; e.g. {ID "1", Type null, Name "x"}
                // equals another instance with the same values but not one whose Type is "".
                return true;
            }
            return false;
        }

        #endregion

        #region property

        //<summary>
        //ID
        //</summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        //<summary>
        //Type
        //</summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        //<summary>
        //Name
        //</summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        #endregion
    }
}
