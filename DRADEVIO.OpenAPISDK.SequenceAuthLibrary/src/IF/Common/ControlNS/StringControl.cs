/*
 * Describes a string input control: its current value, display type, keyboard type and the Min and
 * Max bounds, all held as strings. Clone copies the five references into a new object; since
 * strings are immutable, the copy is independent. Equals compares the five fields in order with
 * the same rule for each: both null passes, a null on one side fails, and otherwise the strings
 * must be ordinally equal. The first mismatch returns false. Nothing here checks that Min and Max
 * are numeric or that Value fits within them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// StringControl ビジネスロジック
    /// </summary>
    public class StringControl
    {
        #region member fields
        /// <summary>
        /// All fields start null, and null is a valid state that Equals treats as matching only
        /// another null.
        /// </summary>
        private string m_Value = null;
        private string m_DisplayType = null;
        private string m_KeyBoardType = null;
        private string m_Min = null;
        private string m_Max = null;
        #endregion

        public StringControl()
        {
        }

        #region Public methods
        /// <summary>
        /// StringControl オブジェクトを複製する。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public StringControl Clone()
        {
            StringControl obj = new StringControl();
            // A Clone of a default object is also all nulls, and Equals reports the two as equal.
            obj.Value = this.m_Value;
            obj.DisplayType = this.m_DisplayType;
            obj.KeyBoardType = this.m_KeyBoardType;
            obj.Min = this.m_Min;
            obj.Max = this.m_Max;
            return obj;
        }

        /// <summary>
        /// This overload takes a StringControl, so object.Equals and GetHashCode keep their default
        /// behaviour. A null argument returns false.
        /// </summary>
        public bool Equals(StringControl obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                if ((this.m_DisplayType == null && obj.DisplayType != null) || (this.m_DisplayType != null && obj.DisplayType == null))
                {
                    return false;
                }
                else if (this.m_DisplayType != null && obj.DisplayType != null && !obj.DisplayType.Equals(this.m_DisplayType))
                {
                    return false;
                }
                if ((this.m_KeyBoardType == null && obj.KeyBoardType != null) || (this.m_KeyBoardType != null && obj.KeyBoardType == null))
                {
                    return false;
                }
                else if (this.m_KeyBoardType != null && obj.KeyBoardType != null && !obj.KeyBoardType.Equals(this.m_KeyBoardType))
                {
                    return false;
                }
                // Min and Max are compared as text, not as numbers, so "5" and "05" count as
                // different bounds.
                if ((this.m_Min == null && obj.Min != null) || (this.m_Min != null && obj.Min == null))
                {
                    return false;
                }
                else if (this.m_Min != null && obj.Min != null && !obj.Min.Equals(this.m_Min))
                {
                    return false;
                }
                if ((this.m_Max == null && obj.Max != null) || (this.m_Max != null && obj.Max == null))
                {
                    return false;
                }
                else if (this.m_Max != null && obj.Max != null && !obj.Max.Equals(this.m_Max))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region properties
        public string Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }
        public string DisplayType
        {
            set { this.m_DisplayType = value; }
            get { return this.m_DisplayType; }
        }
        public string KeyBoardType
        {
            set { this.m_KeyBoardType = value; }
            get { return this.m_KeyBoardType; }
        }
        /// <summary>
        /// The setters store whatever they are given and do not compare Min with Max.
        /// </summary>
        public string Min
        {
            set { this.m_Min = value; }
            get { return this.m_Min; }
        }
        public string Max
        {
            set { this.m_Max = value; }
            get { return this.m_Max; }
        }
        #endregion
    }
}
