/*
 * Carries five string settings and one optional ShortCutList, with Clone for copying and Equals
 * for value comparison. Clone passes the strings over as they are, which is a full copy since
 * strings cannot change, while the shortcut list gets its own copy through ShortCutList.Clone.
 * Equals walks the six fields in declaration order and stops at the first mismatch. Only
 * ShortCutList is set in the constructor; the string fields start null as C# fields do.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS
{
    /// <summary>
    /// This class is MyPanelInfo information type.
    /// </summary>
    public class MyPanelInfo
    {
        /// <summary>PanelLanguage information</summary>
        private String m_PanelLanguage;
        /// <summary>UnitSystem information</summary>
        private String m_UnitSystem;
        /// <summary>SelectButtonColor information</summary>
        private String m_SelectButtonColor;
        /// <summary>InitialScreen information</summary>
        private String m_InitialScreen;
        /// <summary>ShortCutList information</summary>
        private ShortCutList m_ShortCutList;
        /// <summary>CopyMainDisplay information</summary>
        private String m_CopyMainDisplay;

        /// <summary>Constructor</summary>
        public MyPanelInfo()
        {
            // Clone and Equals both test this field for null, so null here means the object has no
            // shortcut list.
            m_ShortCutList = null;
        }

        /// <summary>clone method</summary>
        /// <returns>MyPanelInfo class object</returns>
        public MyPanelInfo Clone()
        {
            // A null string stays null in the copy; only the shortcut list is duplicated, and only
            // when present, so editing the copy's list leaves this object's list unchanged.
            MyPanelInfo ret = new MyPanelInfo();
            ret.PanelLanguage = m_PanelLanguage;
            ret.UnitSystem = m_UnitSystem;
            ret.SelectButtonColor = m_SelectButtonColor;
            ret.InitialScreen = m_InitialScreen;
            if (m_ShortCutList != null)
                ret.ShortCutList = m_ShortCutList.Clone();
            ret.CopyMainDisplay = m_CopyMainDisplay;
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(MyPanelInfo obj)
        {
            // A null argument gives false. Each field follows one pattern: if exactly one side is
            // null the result is false, if both are set the string comparison must succeed, and
            // two nulls count as equal. String comparison here is ordinal and case-sensitive, so
            // two values differing only in letter case return false.
            if (obj != null)
            {
                if ((m_PanelLanguage == null && obj.PanelLanguage != null) || (m_PanelLanguage != null && obj.PanelLanguage == null)) return false;
                if (m_PanelLanguage != null && obj.PanelLanguage != null) if (!obj.PanelLanguage.Equals(this.m_PanelLanguage)) return false;
                if ((m_UnitSystem == null && obj.UnitSystem != null) || (m_UnitSystem != null && obj.UnitSystem == null)) return false;
                if (m_UnitSystem != null && obj.UnitSystem != null) if (!obj.UnitSystem.Equals(this.m_UnitSystem)) return false;
                if ((m_SelectButtonColor == null && obj.SelectButtonColor != null) || (m_SelectButtonColor != null && obj.SelectButtonColor == null)) return false;
                if (m_SelectButtonColor != null && obj.SelectButtonColor != null) if (!obj.SelectButtonColor.Equals(this.m_SelectButtonColor)) return false;
                if ((m_InitialScreen == null && obj.InitialScreen != null) || (m_InitialScreen != null && obj.InitialScreen == null)) return false;
                if (m_InitialScreen != null && obj.InitialScreen != null) if (!obj.InitialScreen.Equals(this.m_InitialScreen)) return false;
                // ShortCutList is compared through its own Equals, so how deep this check goes
                // depends on that type.
                if ((m_ShortCutList == null && obj.ShortCutList != null) || (m_ShortCutList != null && obj.ShortCutList == null)) return false;
                if (m_ShortCutList != null && obj.ShortCutList != null) if (!obj.ShortCutList.Equals(this.m_ShortCutList)) return false;
                if ((m_CopyMainDisplay == null && obj.CopyMainDisplay != null) || (m_CopyMainDisplay != null && obj.CopyMainDisplay == null)) return false;
                if (m_CopyMainDisplay != null && obj.CopyMainDisplay != null) if (!obj.CopyMainDisplay.Equals(this.m_CopyMainDisplay)) return false;
                // Reached only when all six fields matched, so two freshly built objects compare
                // equal.
                return true;
            }
            return false;
        }

        #region Property
        /// <summary>Property: PanelLanguage information</summary>
        public String PanelLanguage { get { return this.m_PanelLanguage; } set { this.m_PanelLanguage = value; } }
        /// <summary>Property: UnitSystem information</summary>
        public String UnitSystem { get { return this.m_UnitSystem; } set { this.m_UnitSystem = value; } }
        /// <summary>Property: SelectButtonColor information</summary>
        public String SelectButtonColor { get { return this.m_SelectButtonColor; } set { this.m_SelectButtonColor = value; } }
        /// <summary>Property: InitialScreen information</summary>
        public String InitialScreen { get { return this.m_InitialScreen; } set { this.m_InitialScreen = value; } }
        /// <summary>Property: ShortCutList information</summary>
        public ShortCutList ShortCutList { get { return this.m_ShortCutList; } set { this.m_ShortCutList = value; } }
        /// <summary>Property: CopyMainDisplay information</summary>
        public String CopyMainDisplay { get { return this.m_CopyMainDisplay; } set { this.m_CopyMainDisplay = value; } }
        #endregion
    }
}
