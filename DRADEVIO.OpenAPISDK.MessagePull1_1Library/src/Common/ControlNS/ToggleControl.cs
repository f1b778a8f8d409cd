/*
 * Holds three string fields, Value, TrueButtonName and FalseButtonName, as a plain data holder
 * with a copying method and a field-by-field comparison. Clone builds a fresh instance through the
 * public setters, and Equals walks the same three fields in the same order. A field added later
 * must be handled in both methods, or a clone may no longer compare equal to its source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS
{
    public class ToggleControl
    {
        /// <summary>
        /// Every field starts as null, and nothing in the class checks or restricts the strings set
        /// through the properties.
        /// </summary>
        private string m_Value;
        private string m_TrueButtonName;
        private string m_FalseButtonName;

        //Constructor
        public ToggleControl() {
        }

        //Clone
        public ToggleControl Clone() {
            // Strings are immutable, so copying the references gives a clone that cannot be
            // changed through the original.
            ToggleControl ret = new ToggleControl();
            ret.Value = this.m_Value;
            ret.TrueButtonName = this.m_TrueButtonName;
            ret.FalseButtonName = this.m_FalseButtonName;
            return ret;
        }//Clone

        //Equals
        public Boolean Equals(ToggleControl obj) {
            // A null argument gives false. For each field, a null on only one side fails and two
            // nulls pass. Two non-null strings are compared with ordinal, case-sensitive
            // String.Equals, so a Value of "ON" against "on" returns false.
            if (obj != null) {
                //Value
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null)) {
                    return false;
                }
                if ((m_Value != null && obj.Value != null) &&
                    (!obj.Value.Equals(m_Value))) {
                    return false;
                }
                //TrueButtonName
                if ((m_TrueButtonName == null && obj.TrueButtonName != null) ||
                    (m_TrueButtonName != null && obj.TrueButtonName == null)) {
                    return false;
                }
                if ((m_TrueButtonName != null && obj.TrueButtonName != null) &&
                    (!obj.TrueButtonName.Equals(m_TrueButtonName))) {
                    return false;
                }
                //FalseButtonName
                if ((m_FalseButtonName == null && obj.FalseButtonName != null) ||
                    (m_FalseButtonName != null && obj.FalseButtonName == null)) {
                    return false;
                }
                if ((m_FalseButtonName != null && obj.FalseButtonName != null) &&
                    (!obj.FalseButtonName.Equals(m_FalseButtonName))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public string Value {
            set { m_Value = value; }
            get { return m_Value; }
        }

        public string TrueButtonName {
            set { m_TrueButtonName = value; }
            get { return m_TrueButtonName; }
        }

        public string FalseButtonName {
            set { m_FalseButtonName = value; }
            get { return m_FalseButtonName; }
        }

#endregion Public Properties

    }
}
