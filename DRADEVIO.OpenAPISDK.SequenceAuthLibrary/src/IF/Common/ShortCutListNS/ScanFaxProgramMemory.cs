/*
 * Holds two strings, No and ShortCutIcon, with Clone to copy them and Equals to compare them field
 * by field. Both start null because no constructor sets them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class ScanFaxProgramMemory
    {
        #region Field
        private string m_No;
        private string m_ShortCutIcon;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ScanFaxProgramMemory</returns>
        public ScanFaxProgramMemory Clone()
        {
            // Both fields are copied by reference, which is enough for immutable strings, so the
            // copy does not change when this instance changes.
            ScanFaxProgramMemory obj = new ScanFaxProgramMemory();
            obj.No = m_No;
            obj.ShortCutIcon = m_ShortCutIcon;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">ScanFaxProgramMemory</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(ScanFaxProgramMemory target)
        {
            // A null target returns false. Each field must then be null on both sides or equal by
            // ordinal, case-sensitive comparison, and the first mismatch returns false.
            if (target != null)
            {
                if ((No == null && target.No != null) || (No != null && target.No == null))
                {
                    return false;
                }
                else if (No != null && target.No != null)
                {
                    if (target.No.Equals(No) == false)
                    {
                        return false;
                    }
                }
                // This check is reached only when No matched, so a target with No "1" and
                // ShortCutIcon null equals this one only if this ShortCutIcon is also null.
                if ((ShortCutIcon == null && target.ShortCutIcon != null) || (ShortCutIcon != null && target.ShortCutIcon == null))
                {
                    return false;
                }
                else if (ShortCutIcon != null && target.ShortCutIcon != null)
                {
                    if (target.ShortCutIcon.Equals(ShortCutIcon) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// ShortCutIcon
        /// </summary>
        public string ShortCutIcon
        {
            get { return m_ShortCutIcon; }
            set { m_ShortCutIcon = value; }
        }
        #endregion
    }
}
