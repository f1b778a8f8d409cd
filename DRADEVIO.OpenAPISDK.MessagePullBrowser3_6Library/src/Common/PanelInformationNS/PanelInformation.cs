/*
 * Groups four optional parts that describe a panel: physical size, logical size, color information
 * and language setting. Clone builds a deep copy by calling each non-null part's own Clone. Equals
 * compares the parts in that same order and relies on each part's Equals, which for LogicalSize
 * means comparing X and Y as text. A null part stands for an absent one; it stays null when copied
 * and matches only another null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS
{
    public class PanelInformation
    {
        private PhysicalSize m_PhysicalSize;
        private LogicalSize m_LogicalSize;
        private ColorInformation m_ColorInformation;
        private PanelLanguageSetting m_PanelLanguageSetting;
        public PanelInformation()
        {
            // All four parts begin null, so parts absent from the source stay absent in a Clone.
            m_PhysicalSize = null;
            m_LogicalSize = null;
            m_ColorInformation = null;
            m_PanelLanguageSetting = null;
        }
        /// <summary>
        /// The copy shares no part object with this instance, so editing, for example, the copy's
        /// LogicalSize.X leaves this instance's value as it was.
        /// </summary>
        public PanelInformation Clone()
        {
            PanelInformation retobj = new PanelInformation();
            if (m_PhysicalSize != null) { retobj.PhysicalSize = m_PhysicalSize.Clone(); }
            if (m_LogicalSize != null) { retobj.LogicalSize = m_LogicalSize.Clone(); }
            if (m_ColorInformation != null) { retobj.ColorInformation = m_ColorInformation.Clone(); }
            if (m_PanelLanguageSetting != null) { retobj.PanelLanguageSetting = m_PanelLanguageSetting.Clone(); }
            return retobj;
        }
        /// <summary>
        /// Returns false for a null argument and at the first part that differs. Example: both
        /// panels have LogicalSize X "800" and Y "600" and no other parts. The PhysicalSize pair
        /// passes as both null, the LogicalSize pair passes because LogicalSize.Equals matches both
        /// strings, the last two pairs pass as both null, and the result is true.
        /// </summary>
        public bool Equals(PanelInformation obj)
        {
            if (obj != null)
            {
                // A part present on only one side makes the panels unequal before any deeper
                // comparison is made.
                if ((this.m_PhysicalSize == null && obj.PhysicalSize != null) || (this.m_PhysicalSize != null && obj.PhysicalSize == null)) { return false; }
                if (this.m_PhysicalSize != null && obj.PhysicalSize != null && obj.PhysicalSize.Equals(this.m_PhysicalSize) == false) { return false; }
                if ((this.m_LogicalSize == null && obj.LogicalSize != null) || (this.m_LogicalSize != null && obj.LogicalSize == null)) { return false; }
                if (this.m_LogicalSize != null && obj.LogicalSize != null && obj.LogicalSize.Equals(this.m_LogicalSize) == false) { return false; }
                if ((this.m_ColorInformation == null && obj.ColorInformation != null) || (this.m_ColorInformation != null && obj.ColorInformation == null)) { return false; }
                if (this.m_ColorInformation != null && obj.ColorInformation != null && obj.ColorInformation.Equals(this.m_ColorInformation) == false) { return false; }
                if ((this.m_PanelLanguageSetting == null && obj.PanelLanguageSetting != null) || (this.m_PanelLanguageSetting != null && obj.PanelLanguageSetting == null)) { return false; }
                if (this.m_PanelLanguageSetting != null && obj.PanelLanguageSetting != null && obj.PanelLanguageSetting.Equals(this.m_PanelLanguageSetting) == false) { return false; }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// PhysicalSize要素
        /// </summary>
        public PhysicalSize PhysicalSize
        {
            get
            {
                return this.m_PhysicalSize;
            }
            // Setters store the given reference without copying, so a part assigned to two panels
            // is shared by both; assign a Clone when they must stay separate.
            set
            {
                this.m_PhysicalSize = value;
            }
        }
        /// <summary>
        /// LogicalSize要素
        /// </summary>
        public LogicalSize LogicalSize
        {
            get
            {
                return this.m_LogicalSize;
            }
            set
            {
                this.m_LogicalSize = value;

            }
        }
        /// <summary>
        /// ColorInformation要素
        /// </summary>
        public ColorInformation ColorInformation
        {
            get
            {
                return this.m_ColorInformation;
            }
            set
            {
                this.m_ColorInformation = value;

            }
        }
        /// <summary>
        /// PanelLanguageSetting要素
        /// </summary>
        public PanelLanguageSetting PanelLanguageSetting
        {
            get
            {
                return this.m_PanelLanguageSetting;
            }
            set
            {
                this.m_PanelLanguageSetting = value;
            }
        }
    }
}
