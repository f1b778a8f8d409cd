/*
 * Groups four nested objects, PhysicalSize, LogicalSize, ColorInformation and
 * PanelLanguageSetting, any of which may be absent. Clone copies each present part by calling that
 * part's own Clone and leaves absent parts null. Equals compares part by part with the same null
 * rules and hands each present pair to the nested type's Equals. The nested methods therefore
 * decide how deep both operations go: if a part's Clone shares state, the panel copy shares it
 * too.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS
{
    public class PanelInformation
    {
        /// <summary>
        /// ColorInformation is the class of that name in this namespace. The other three types are
        /// used here only through their Clone and Equals methods.
        /// </summary>
        private PhysicalSize m_PhysicalSize;
        private LogicalSize m_LogicalSize;
        private ColorInformation m_ColorInformation;
        private PanelLanguageSetting m_PanelLanguageSetting;

        //Constructor
        public PanelInformation() {
            // Nulls every part explicitly, which matches the default field values, so a new panel
            // has no parts and equals another new panel.
            m_PhysicalSize = null;
            m_LogicalSize = null;
            m_ColorInformation = null;
            m_PanelLanguageSetting = null;
        }

        //Clone
        public PanelInformation Clone() {
            PanelInformation ret = new PanelInformation();
            // Each null check stops Clone from calling a method on a missing part. A part that is
            // null in the source stays null in the copy rather than being replaced by an empty
            // instance.
            if (this.m_PhysicalSize != null) {
                ret.PhysicalSize = m_PhysicalSize.Clone();
            }
            if (this.m_LogicalSize != null) {
                ret.LogicalSize = m_LogicalSize.Clone();
            }
            if (this.m_ColorInformation != null) {
                ret.ColorInformation = m_ColorInformation.Clone();
            }
            if (this.m_PanelLanguageSetting != null) {
                ret.PanelLanguageSetting = m_PanelLanguageSetting.Clone();
            }
            return ret;
        }//Clone

        //Equals
        public Boolean Equals(PanelInformation obj) {
            // Returns false for a null argument. A part present on only one side fails at once.
            // When both sides have the part, obj's part is asked to compare itself with this
            // one's, in the form obj.Part.Equals(thisPart).
            if (obj != null) {
                //PhysicalSize
                if ((m_PhysicalSize == null && obj.PhysicalSize != null) ||
                    (m_PhysicalSize != null && obj.PhysicalSize == null)) {
                    return false;
                }
                if ((m_PhysicalSize != null && obj.PhysicalSize != null) &&
                    (!obj.PhysicalSize.Equals(m_PhysicalSize))) {
                    return false;
                }
                //LogicalSize
                if ((m_LogicalSize == null && obj.LogicalSize != null) ||
                    (m_LogicalSize != null && obj.LogicalSize == null)) {
                    return false;
                }
                if ((m_LogicalSize != null && obj.LogicalSize != null) &&
                    (!obj.LogicalSize.Equals(m_LogicalSize))) {
                    return false;
                }
                //ColorInformation
                if ((m_ColorInformation == null && obj.ColorInformation != null) ||
                    (m_ColorInformation != null && obj.ColorInformation == null)) {
                    return false;
                }
                if ((m_ColorInformation != null && obj.ColorInformation != null) &&
                    (!obj.ColorInformation.Equals(m_ColorInformation))) {
                    return false;
                }
                //PanelLanguageSetting
                if ((m_PanelLanguageSetting == null && obj.PanelLanguageSetting != null) ||
                    (m_PanelLanguageSetting != null && obj.PanelLanguageSetting == null)) {
                    return false;
                }
                if ((m_PanelLanguageSetting != null && obj.PanelLanguageSetting != null) &&
                    (!obj.PanelLanguageSetting.Equals(m_PanelLanguageSetting))) {
                    return false;
                }

                return true;
            }
            return false;
        }

#region Public Properties(1)
        public PhysicalSize PhysicalSize {
            set { m_PhysicalSize = value; }
            get { return m_PhysicalSize; }
        }
        public LogicalSize LogicalSize {
            set { m_LogicalSize = value; }
            get { return m_LogicalSize; }
        }
        public ColorInformation ColorInformation {
            set { m_ColorInformation = value; }
            get { return m_ColorInformation; }
        }
        public PanelLanguageSetting PanelLanguageSetting {
            set { m_PanelLanguageSetting = value; }
            get { return m_PanelLanguageSetting; }
        }
#endregion Public Properties


    }
}
