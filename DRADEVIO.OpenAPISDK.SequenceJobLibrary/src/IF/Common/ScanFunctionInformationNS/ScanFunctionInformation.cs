/*
 * Groups four scan capability lists: file types, color modes, resolutions and transfer protocols.
 * Each list starts null and may stay null, which means absent rather than empty, and Clone and
 * Equals both keep that distinction. Clone asks each present list for its own Clone and leaves
 * absent ones null. Equals first checks that both sides agree on which lists are present, then
 * defers to each list's Equals, stopping at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ScanFunctionInformation
    /// </summary>
    public class ScanFunctionInformation
    {
        private FileTypeList m_FileTypeList = default;
        private ColorModeList m_ColorModeList = default;
        private ResolutionList m_ResolutionList = default;
        private TransferProtocolList m_TransferProtocolList = default;

        #region ScanFunctionInformation

        /// <summary>
        /// ScanFunctionInformation
        /// </summary>
        public ScanFunctionInformation()
        {
            // Repeats the field defaults; all four lists are absent until a caller assigns them.
            this.m_FileTypeList = null;
            this.m_ColorModeList = null;
            this.m_ResolutionList = null;
            this.m_TransferProtocolList = null;
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ScanFunctionInformation</returns>
        public ScanFunctionInformation Clone()
        {
            // The fresh instance already has four null lists, so each guarded line below only
            // fills the ones the source has.
            ScanFunctionInformation clone = new ScanFunctionInformation();
            // Each guard prevents a NullReferenceException from calling Clone on a missing list.
            if (this.m_FileTypeList != null) { clone.FileTypeList = this.m_FileTypeList.Clone(); }
            if (this.m_ColorModeList != null) { clone.ColorModeList = this.m_ColorModeList.Clone(); }
            if (this.m_ResolutionList != null) { clone.ResolutionList = this.m_ResolutionList.Clone(); }
            if (this.m_TransferProtocolList != null) { clone.TransferProtocolList = this.m_TransferProtocolList.Clone(); }
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ScanFunctionInformation</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(ScanFunctionInformation obj)
        {
            // A null argument returns false. The lists are compared in declaration order: file
            // types, color modes, resolutions, then transfer protocols.
            if (obj != null)
            {
                // For example, this instance with a file type list against an obj without one
                // returns false here, before any contents are looked at.
                if ((this.m_FileTypeList == null && obj.FileTypeList != null) || (this.m_FileTypeList != null && obj.FileTypeList == null))
                {
                    return false;
                }
                // Content comparison belongs to the list type's Equals, which is called only when
                // both lists exist.
                if ((this.m_FileTypeList != null && obj.FileTypeList != null) && (!obj.FileTypeList.Equals(this.m_FileTypeList)))
                {
                    return false;
                }
                if ((this.m_ColorModeList == null && obj.ColorModeList != null) || (this.m_ColorModeList != null && obj.ColorModeList == null))
                {
                    return false;
                }
                if ((this.m_ColorModeList != null && obj.ColorModeList != null) && (!obj.ColorModeList.Equals(this.m_ColorModeList)))
                {
                    return false;
                }
                if ((this.m_ResolutionList == null && obj.ResolutionList != null) || (this.m_ResolutionList != null && obj.ResolutionList == null))
                {
                    return false;
                }
                if ((this.m_ResolutionList != null && obj.ResolutionList != null) && (!obj.ResolutionList.Equals(this.m_ResolutionList)))
                {
                    return false;
                }
                if ((this.m_TransferProtocolList == null && obj.TransferProtocolList != null) || (this.m_TransferProtocolList != null && obj.TransferProtocolList == null))
                {
                    return false;
                }
                if ((this.m_TransferProtocolList != null && obj.TransferProtocolList != null) && (!obj.TransferProtocolList.Equals(this.m_TransferProtocolList)))
                {
                    return false;
                }
                // Reached only when each of the four lists is either absent on both sides or
                // present and equal.
                return true;
            }
            else
            {
                // Never equal to null, even when this instance has no lists.
                return false;
            }
        }

        #region ScanFunctionInformation Property

        /// <summary>
        /// FileTypeList
        /// </summary>
        public FileTypeList FileTypeList
        {
            get
            {
                return this.m_FileTypeList;
            }
            // Setters store the caller's list reference without cloning, so changes made through
            // that reference show here; assign a Clone to keep them apart.
            set
            {
                this.m_FileTypeList = value;
            }
        }

        /// <summary>
        /// ColorModeList
        /// </summary>
        public ColorModeList ColorModeList
        {
            get
            {
                return this.m_ColorModeList;
            }
            set
            {
                this.m_ColorModeList = value;
            }
        }

        /// <summary>
        /// ResolutionList
        /// </summary>
        public ResolutionList ResolutionList
        {
            get
            {
                return this.m_ResolutionList;
            }
            set
            {
                this.m_ResolutionList = value;
            }
        }

        /// <summary>
        /// TransferProtocolList
        /// </summary>
        public TransferProtocolList TransferProtocolList
        {
            get
            {
                return this.m_TransferProtocolList;
            }
            set
            {
                this.m_TransferProtocolList = value;
            }
        }
        #endregion
    }
}
