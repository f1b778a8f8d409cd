using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store jimon time type setting information.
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
	public class JimonTimeKind {
	#region Member definition.
		/// <summary>
		/// Field of m_Value
		/// </summary>
		private string m_Value;
		/// <summary>
		/// Field of m_JimonTimeKindSelectionItem
		/// </summary>
		private JimonTimeKindSelectionItem m_JimonTimeKindSelectionItem;
	#endregion

        /// <summary>
        /// Constructor of JimonTimeKind class.
        /// Initialization to own class.
        /// </summary>
        public JimonTimeKind() {
            // Initialize object list.
            m_JimonTimeKindSelectionItem = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonTimeKind class instance copied</returns>
        public JimonTimeKind Clone() {
            // Instance generation.
            JimonTimeKind ret = new JimonTimeKind();
            // Value is shared as an immutable string, while the selection item is cloned below.
            ret.Value = this.m_Value;

            // JimonTimeKindSelectionItem
            if (this.m_JimonTimeKindSelectionItem != null) {
                // The selection item is deep-copied so the copy can be changed on its own.
                ret.JimonTimeKindSelectionItem = this.m_JimonTimeKindSelectionItem.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonTimeKind type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonTimeKind obj) {
            // A null argument returns false.
            if (obj != null) {
                // Value
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if ((this.m_Value != null)	&& (obj.Value != null))
                {
                    // Value is compared exactly and case-sensitively.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // JimonTimeKindSelectionItem
                if (this.m_JimonTimeKindSelectionItem == null && obj.JimonTimeKindSelectionItem != null) return false;
                // An item present on only one side makes the objects unequal.
                if (this.m_JimonTimeKindSelectionItem != null && obj.JimonTimeKindSelectionItem == null) return false;
                if ((this.m_JimonTimeKindSelectionItem != null)	&& (obj.JimonTimeKindSelectionItem != null))
                {
                    // The nested JimonTimeKindSelectionItem.Equals decides equality of the item.
                    if (!obj.JimonTimeKindSelectionItem.Equals(this.m_JimonTimeKindSelectionItem))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        
	#region Attribute definition.
		/// <summary>
		///  Attribute of m_Value
		/// </summary>
		public string Value
        {
			get	{ return m_Value; }
			set	{ m_Value = value; }
		}
		/// <summary>
		///  Attribute of m_JimonTimeKindSelectionItem
		/// </summary>
		public JimonTimeKindSelectionItem JimonTimeKindSelectionItem
        {
			get	{ return m_JimonTimeKindSelectionItem; }
			set	{ m_JimonTimeKindSelectionItem = value; }
		}
	#endregion
 
 	}

}
