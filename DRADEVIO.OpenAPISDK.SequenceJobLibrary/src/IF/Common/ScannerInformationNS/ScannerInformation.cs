/*
 * Carries scanner attributes, two strings and a nested reading-size object, with a deep Clone and
 * a field-by-field Equals. Clone copies the string references and clones the nested object only
 * when present, so a null reading size stays null in the copy. Equals walks the fields in
 * declaration order and stops at the first difference, using the same rule for each: both null
 * match, one null does not, otherwise the values are compared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// ScannerInformation
    /// </summary>
    public class ScannerInformation
    {
        /// <summary>
        /// Color
        /// </summary>
        private String m_Color;
        /// <summary>
        /// ADF
        /// </summary>
        private String m_Adf;
        /// <summary>
        /// ReadingSize
        /// </summary>
        private ReadingSize m_ReadingSize;

        public ScannerInformation()
        {
            m_ReadingSize = null;
        }

        #region method
        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public ScannerInformation Clone()
        {
            ScannerInformation target = new ScannerInformation();

            //Copy
            target.Color = this.m_Color;
            target.Adf = this.m_Adf;

            // Cloning rather than sharing the nested object keeps later edits to the copy's
            // reading size from reaching this instance; the guard avoids calling Clone on null.
            if (null != this.m_ReadingSize)
            {
                target.ReadingSize = this.m_ReadingSize.Clone();
            }

            return target;
        }

        /// <summary>
        /// Compare
        /// </summary>
        /// <param name="obj">ScannerInfo class instance</param>
        /// <returns>true: The compare object instance and value is the same.
        /// false: The compare object instance or value is not the same.</returns>
        public bool Equals(ScannerInformation obj)
        {
            // A null argument compares unequal; with null Color on both sides and equal Adf and
            // ReadingSize values the result is true.
            if (null != obj)
            {
                //Color
                if (null == this.m_Color && null != obj.Color || null != this.m_Color && null == obj.Color) { return false; }
                if (null != this.m_Color && null != obj.Color) { if (!obj.Color.Equals(this.m_Color)) { return false; } }

                //Adf
                if (null == this.m_Adf && null != obj.Adf || null != this.m_Adf && null == obj.Adf) { return false; }
                if (null != this.m_Adf && null != obj.Adf) { if (!obj.Adf.Equals(this.m_Adf)) { return false; } }

                //ReadingSize
                if (null == this.m_ReadingSize && null != obj.ReadingSize || null != this.m_ReadingSize && null == obj.ReadingSize) { return false; }
                // The nested comparison is delegated to ReadingSize.Equals, called on the
                // argument's object with this instance's object as parameter.
                if (null != this.m_ReadingSize && null != obj.ReadingSize) { if (!obj.ReadingSize.Equals(this.m_ReadingSize)) { return false; } }

                return true;
            }

            return false;
        }
        #endregion

        #region property

        public String Color
        {
            get { return m_Color; }
            set { this.m_Color = value; }
        }

        public String Adf
        {
            get { return m_Adf; }
            set { this.m_Adf = value; }
        }

        public ReadingSize ReadingSize
        {
            get { return m_ReadingSize; }
            set { this.m_ReadingSize = value; }
        }
        #endregion
    }
}
