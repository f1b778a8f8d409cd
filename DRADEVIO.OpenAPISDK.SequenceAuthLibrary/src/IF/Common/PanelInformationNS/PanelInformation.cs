/*
 * Describes a panel through four optional parts, physical size, logical size, colour information
 * and language setting, plus the ColorInformation type with its two string fields.
 * PanelInformation's Clone and Equals hand each part to that part's own Clone and Equals, so a
 * change to how a part copies or compares carries up into the whole. Null parts are allowed
 * everywhere and are handled the same way in copying and in comparing.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// This class is PanelInformation information type.
    /// </summary>
    public class PanelInformation
    {
        /// <summary>PhysicalSize information</summary>
        private PhysicalSize m_PhysicalSize;
        /// <summary>LogicalSize information</summary>
        private LogicalSize m_LogicalSize;
        /// <summary>ColorInformation information</summary>
        private ColorInformation m_ColorInformation;
        /// <summary>PanelLanguageSetting information</summary>
        private PanelLanguageSetting m_PanelLanguageSetting;

        /// <summary>Constructor</summary>
        public PanelInformation()
        {
            // A freshly built object holds no panel data until its properties are set.
            m_PhysicalSize = null;
            m_LogicalSize = null;
            m_ColorInformation = null;
            m_PanelLanguageSetting = null;
        }

        /// <summary>clone method</summary>
        /// <returns>PanelInformation class object</returns>
        public PanelInformation Clone()
        {
            // Each present part is copied through its own Clone; absent parts stay null from the
            // constructor, so the copy mirrors which parts exist.
            PanelInformation ret = new PanelInformation();
            if (m_PhysicalSize != null)
                ret.PhysicalSize = m_PhysicalSize.Clone();
            if (m_LogicalSize != null)
                ret.LogicalSize = m_LogicalSize.Clone();
            if (m_ColorInformation != null)
                ret.ColorInformation = m_ColorInformation.Clone();
            if (m_PanelLanguageSetting != null)
                ret.PanelLanguageSetting = m_PanelLanguageSetting.Clone();
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(PanelInformation obj)
        {
            // A null argument gives false. Parts are checked in order physical size, logical size,
            // colour, language: a part present on one side only fails at once, a part present on
            // both must pass its own Equals, and a part missing on both sides counts as a match.
            if (obj != null)
            {
                if ((m_PhysicalSize == null && obj.PhysicalSize != null) || (m_PhysicalSize != null && obj.PhysicalSize == null)) return false;
                if (m_PhysicalSize != null && obj.PhysicalSize != null) if (!obj.PhysicalSize.Equals(this.m_PhysicalSize)) return false;
                if ((m_LogicalSize == null && obj.LogicalSize != null) || (m_LogicalSize != null && obj.LogicalSize == null)) return false;
                if (m_LogicalSize != null && obj.LogicalSize != null) if (!obj.LogicalSize.Equals(this.m_LogicalSize)) return false;
                if ((m_ColorInformation == null && obj.ColorInformation != null) || (m_ColorInformation != null && obj.ColorInformation == null)) return false;
                if (m_ColorInformation != null && obj.ColorInformation != null) if (!obj.ColorInformation.Equals(this.m_ColorInformation)) return false;
                if ((m_PanelLanguageSetting == null && obj.PanelLanguageSetting != null) || (m_PanelLanguageSetting != null && obj.PanelLanguageSetting == null)) return false;
                if (m_PanelLanguageSetting != null && obj.PanelLanguageSetting != null) if (!obj.PanelLanguageSetting.Equals(this.m_PanelLanguageSetting)) return false;
                // Reached when all four parts passed, including the case where every part is null
                // on both sides, so two new objects compare equal.
                return true;
            }
            return false;
        }

        #region Property
        /// <summary>Property: PhysicalSize information</summary>
        public PhysicalSize PhysicalSize { get { return this.m_PhysicalSize; } set { this.m_PhysicalSize = value; } }
        /// <summary>Property: LogicalSize information</summary>
        public LogicalSize LogicalSize { get { return this.m_LogicalSize; } set { this.m_LogicalSize = value; } }
        /// <summary>Property: ColorInformation information</summary>
        public ColorInformation ColorInformation { get { return this.m_ColorInformation; } set { this.m_ColorInformation = value; } }
        /// <summary>Property: PanelLanguageSetting information</summary>
        public PanelLanguageSetting PanelLanguageSetting { get { return this.m_PanelLanguageSetting; } set { this.m_PanelLanguageSetting = value; } }
        #endregion
    }

    /// <summary>
    /// This class is ColorInformation information type.
    /// </summary>
    public class ColorInformation
    {
        /// <summary>Color information</summary>
        private String m_Color;
        /// <summary>Depth information</summary>
        private String m_Depth;

        /// <summary>Constructor</summary>
        public ColorInformation()
        {
        }

        /// <summary>clone method</summary>
        /// <returns>ColorInformation class object</returns>
        public ColorInformation Clone()
        {
            // Both fields are strings, so copying the references gives a copy that later changes
            // to either object cannot affect.
            ColorInformation ret = new ColorInformation();
            ret.Color = m_Color;
            ret.Depth = m_Depth;
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(ColorInformation obj)
        {
            // A null argument gives false. Color is checked before Depth; each must be null on
            // both sides or equal as strings, an ordinal and case-sensitive comparison.
            if (obj != null)
            {
                if ((m_Color == null && obj.Color != null) || (m_Color != null && obj.Color == null)) return false;
                if (m_Color != null && obj.Color != null) if (!obj.Color.Equals(this.m_Color)) return false;
                if ((m_Depth == null && obj.Depth != null) || (m_Depth != null && obj.Depth == null)) return false;
                if (m_Depth != null && obj.Depth != null) if (!obj.Depth.Equals(this.m_Depth)) return false;
                return true;
            }
            // Only a null argument reaches this line.
            return false;
        }

        #region Property
        /// <summary>Property: Color information</summary>
        public String Color { get { return this.m_Color; } set { this.m_Color = value; } }
        /// <summary>Property: Depth information</summary>
        public String Depth { get { return this.m_Depth; } set { this.m_Depth = value; } }
        #endregion
    }
}
