using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using Common = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using PrintSettingNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Class to store Jimon filling pattern index value list. (element container).
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class JimonPatternIndexValueList {
    #region Member definition.
        /// <summary>
        /// Field of m_Value
        /// </summary>
    private string[] m_Value;
    #endregion

        /// <summary>
        /// Constructor of JimonPatternIndexValueList class.
        /// Initialization to own class.
        /// </summary>
        public JimonPatternIndexValueList() {
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonPatternIndexValueList class instance copied</returns>
        public JimonPatternIndexValueList Clone() {
            // Instance generation.
            JimonPatternIndexValueList ret = new JimonPatternIndexValueList();

            // Value
            if (this.m_Value != null) {
                // A new array is made, so adding or removing entries on the copy does not change
                // the original list.
                ret.Value = new String[this.m_Value.Length];
                for (int i=0;i<this.m_Value.Length;i++) {
                    // The strings themselves are shared, which is enough because strings are
                    // immutable.
                    ret.Value[i] = this.m_Value[i];
                }
            }

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonPatternIndexValueList type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonPatternIndexValueList obj) {
            // A null argument returns false.
            if (obj != null) {
                // Value
                if (obj != null) {
                    if ((this.m_Value == null && obj.Value != null) ||
                        (this.m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if (this.m_Value != null && obj.Value != null) {
                        // Arrays of different lengths are never equal, and element order matters.
                        // For example, {"1","2"} is not equal to {"2","1"}.
                        if (this.m_Value.Length != obj.Value.Length) return false;
                        for (int i=0;i < this.m_Value.Length; i++) {
                            // A null element matches only a null element at the same index.
                            if ((this.m_Value[i] == null && obj.Value[i] != null) ||
                                (this.m_Value[i] != null && obj.Value[i] == null))
                            {
                                return false;
                            }
                            if (this.m_Value[i] != null && obj.Value[i] != null) {
                                // Elements are compared exactly and case-sensitively.
                                if (!obj.Value[i].Equals(this.m_Value[i])) return false;
                            }
                        }
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method to Add string for element list.
        /// </summary>
        /// <param name="target">String to be added</param>
        /// <returns>Index number of added element</returns>
        public int Add(string target) {
            // Array initialization.
            if (this.m_Value == null) {
                // A null list is treated as empty, so the first Add returns index 0.
                this.m_Value = new string[0];
            }
            // The array grows by one on every call, so adding n items costs O(n²) copying in
            // total.
            string[] target2 = new string[this.m_Value.Length + 1];
            for (int i=0; i<this.m_Value.Length; i++) {
                if (this.m_Value[i] != null) {
                    target2[i] = this.m_Value[i];
                }
            }
            // The new value goes in the last slot. For example, adding to a 2-element list stores
            // it at index 2 and returns 2.
            target2[this.m_Value.Length] = target;

            // Re-generate internal array.
            this.m_Value = target2;
            // return the result
            return (this.m_Value.Length - 1);
        }

        /// <summary>
        /// Method to remove string at specified position.
        /// </summary>
        /// <param name="target">Position to be removed</param>
        public void RemoveAt(int target) {
            // Array initialization.
            if (this.m_Value == null) {
                // Removing from a null list does nothing and does not create an array.
                return;
            }
            // Removed value is out of range.
            if ((target < 0) || (target >= this.m_Value.Length)) {
                // An index outside 0..Length-1 is ignored silently, with no exception.
                return;
            }
            int j = 0;
            // The new array is one shorter. For example, removing index 1 from {"a","b","c"}
            // leaves {"a","c"}.
            string[] target2 = new string[this.m_Value.Length - 1];
            for (int i=0; i<this.m_Value.Length; i++) {
                if (target != i) {
                    // Check for existence of element.
                    if (this.m_Value[i] != null) {
                        // Check for empty space.
                        if (j < target2.Length) {
                            target2[j] = this.m_Value[i];
                        }
                    }
                    // j still advances for null elements, so a null keeps its position (it stays
                    // null) and later elements do not shift into its place.
                    j++;
                }
            }

            // Re-generate internal array.
            this.m_Value = target2;
        }

    #region Attribute definition.
        /// <summary>
        /// Attribute of Value (setting not allowed).<BR>
        /// The number of elements<BR>
        /// </summary>
        public string ArraySize
        {
            // The count is returned as a string so it can be serialized. A null list reports "0".
            get
            {
                // Number of elements when array is empty
                if (this.m_Value == null) {
                    return "0";
                }
                // Number of elements is returned.
                return this.m_Value.Length.ToString();
            }
            // The setter ignores assigned values so the size always matches the array. This lets a
            // deserializer write to the property without effect.
            set
            {
            }
        }
        /// <summary>
        /// Attribute of m_Value
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value
        {
            get	{ return m_Value; }
            // The caller's array is stored by reference, so later changes the caller makes to that
            // array show up here.
            set	{ m_Value = value; }
        }
    #endregion

    }

}
