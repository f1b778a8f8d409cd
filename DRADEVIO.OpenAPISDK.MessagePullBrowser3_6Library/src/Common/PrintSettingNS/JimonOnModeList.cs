using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store the element container of jimon On/Off setting information. 
	/// </summary>
	/// <remarks>
	/// HTTP interface name: /Appl/AppRequest<BR>
	/// HTTP interface name: /Ext/AppRequestExtGetAppDetails<BR>
	/// HTTP interface name: /Ext/AppRequestExtCloseApplicationToDevice<BR>
	/// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
	/// HTTP interface name: /Ext/DevReqExtCloseSimpleScreen<BR>
	/// HTTP interface name: /Ext/AppRequestExtGetMeapSettingsAppInfo<BR>
	/// HTTP interface name: /Ext/AppRequestExtCloseMeapSettings<BR>
	/// HTTP interface name: /Ext/GetPrintJobAttribute<BR>
	/// Format type: json<BR>
    /// Format type: xml<BR>
	/// </remarks>
	public class JimonOnModeList {
	#region Member definition.
		/// <summary>
		/// Field of m_JimonOnMode
		/// </summary>
		private string[] m_JimonOnMode;
	#endregion

        /// <summary>
        /// Constructor of JimonOnModeList class.
        /// Initialization to own class.
        /// </summary>
        public JimonOnModeList() {
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonOnModeList class instance copied</returns>
        public JimonOnModeList Clone() {
            // Instance generation.
            JimonOnModeList ret = new JimonOnModeList();

            // JimonOnMode
            if (this.m_JimonOnMode != null) {
                // A new array is made, so changing the copy's list does not touch the original.
                ret.JimonOnMode = new String[this.m_JimonOnMode.Length];
                for (int i=0;i<this.m_JimonOnMode.Length;i++) {
                    // The string elements are shared, which is enough because strings are
                    // immutable.
                    ret.JimonOnMode[i] = this.m_JimonOnMode[i];
                }
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonOnModeList type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonOnModeList obj) {
            // A null argument returns false.
            if (obj != null) {
                // JimonOnMode
                if (obj != null) {
                    if ((this.m_JimonOnMode == null && obj.JimonOnMode != null) ||
                        (this.m_JimonOnMode != null && obj.JimonOnMode == null))
                    {
                        return false;
                    }
                    if (this.m_JimonOnMode != null && obj.JimonOnMode != null) {
                        // Lists of different lengths are unequal. Order matters, so the same modes
                        // in another order do not match.
                        if (this.m_JimonOnMode.Length != obj.JimonOnMode.Length) return false;
                        for (int i=0;i < this.m_JimonOnMode.Length; i++) {
                            // A null entry matches only a null entry at the same index.
                            if ((this.m_JimonOnMode[i] == null && obj.JimonOnMode[i] != null) ||
                                (this.m_JimonOnMode[i] != null && obj.JimonOnMode[i] == null))
                            {
                                return false;
                            }
                            if (this.m_JimonOnMode[i] != null && obj.JimonOnMode[i] != null) {
                                // Entries are compared exactly and case-sensitively.
                                if (!obj.JimonOnMode[i].Equals(this.m_JimonOnMode[i])) return false;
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
            if (this.m_JimonOnMode == null) {
                // A null list is treated as empty, so the first Add returns 0.
                this.m_JimonOnMode = new string[0];
            }
            // The array grows by exactly one on each call, so every Add copies the whole list.
            string[] target2 = new string[this.m_JimonOnMode.Length + 1];
            for (int i=0; i<this.m_JimonOnMode.Length; i++) {
                if (this.m_JimonOnMode[i] != null) {
                    target2[i] = this.m_JimonOnMode[i];
                }
            }
            // The new entry is appended at the end. For example, a 3-entry list gets it at index
            // 3, and 3 is returned.
            target2[this.m_JimonOnMode.Length] = target;

            // Re-generate internal array.
            this.m_JimonOnMode = target2;
            // return the result
            return (this.m_JimonOnMode.Length - 1);
        }
        
        /// <summary>
        /// Method to remove string at specified position.
        /// </summary>
        /// <param name="target">Position to be removed</param>
        public void RemoveAt(int target) {
            // Array initialization.
            if (this.m_JimonOnMode == null) {
                // Removing from a null list does nothing.
                return;
            }
            // Removed value is out of range.
            if ((target < 0) || (target >= this.m_JimonOnMode.Length)) {
                // Negative or too-large indexes are ignored silently, with no exception.
                return;
            }
            int j = 0;
            // The result is one shorter. For example, removing index 0 from {"x","y"} leaves
            // {"y"}.
            string[] target2 = new string[this.m_JimonOnMode.Length - 1];
            for (int i=0; i<this.m_JimonOnMode.Length; i++) {
                if (target != i) {
                    // Check for existence of element.
                    if (this.m_JimonOnMode[i] != null) {
                        // Check for empty space.
                        if (j < target2.Length) {
                            target2[j] = this.m_JimonOnMode[i];
                        }
                    }
                    // j advances for null entries too, so a null keeps its slot in the shortened
                    // array.
                    j++;
                }
            }

            // Re-generate internal array.
            this.m_JimonOnMode = target2;
        }

	#region Attribute definition.
		/// <summary>
		/// Attribute of JimonOnMode (setting not allowed).<BR>
		/// The number of elements<BR>
		/// </summary>
		public string ArraySize
        {
			get
            {
                // Number of elements when array is empty
                if (this.m_JimonOnMode == null) {
                    // A null list reports "0" and not null, so the size is always a number as
                    // text.
                    return "0";
                }
                // Number of elements is returned.
                return this.m_JimonOnMode.Length.ToString();
            }
			// Assignments are discarded, so the size is always derived from the array.
			set
            {
            }
		}
		/// <summary>
		/// Attribute of m_JimonOnMode
		/// </summary>
		[System.Xml.Serialization.XmlElement("JimonOnMode")]
		public string[] JimonOnMode
        {
			get	{ return m_JimonOnMode; }
			// The array is stored by reference, and changes the caller makes to it afterwards show
			// up here.
			set	{ m_JimonOnMode = value; }
		}
	#endregion
 
 	}

}
