/*
 * Pairs two strings, Color and Depth, kept as text rather than numbers. Clone copies both into a
 * new instance, and Equals compares both in order. A Depth of "8" and one of "08" therefore
 * differ, even though they read as the same number.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS
{
    public class ColorInformation
    {
        private string m_Color;
        private string m_Depth;

        //Constructor
        public ColorInformation() {
        }

        //Clone
        public ColorInformation Clone() {
            ColorInformation ret = new ColorInformation();
            ret.Color = this.m_Color;
            ret.Depth = this.m_Depth;
            return ret;
        }//Clone
        
        //Equals
        public Boolean Equals(ColorInformation obj) {
            // Returns false for a null argument. Otherwise Color and Depth must each be null on
            // both sides or equal by ordinal string comparison.
            if (obj != null) {
                //Color
                if ((m_Color == null && obj.Color != null) ||
                    (m_Color != null && obj.Color == null)) {
                    return false;
                }
                if ((m_Color != null && obj.Color != null) &&
                    (!obj.Color.Equals(m_Color))) {
                    return false;
                }
                //Depth
                if ((m_Depth == null && obj.Depth != null) ||
                    (m_Depth != null && obj.Depth == null)) {
                    return false;
                }
                if ((m_Depth != null && obj.Depth != null) &&
                    (!obj.Depth.Equals(m_Depth))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public string Color {
            set { m_Color = value; }
            get { return m_Color; }
        }
        public string Depth {
            set { m_Depth = value; }
            get { return m_Depth; }
        }
#endregion Public Properties
    }
}
