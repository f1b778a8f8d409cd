using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store date color setting information.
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
	public class DateColor {
	#region Member definition.
		/// <summary>
		/// Field of m_Value
		/// </summary>
		private string m_Value;
		/// <summary>
		/// Field of m_DateColorSelectionItem
		/// </summary>
		private DateColorSelectionItem m_DateColorSelectionItem;
	#endregion

        /// <summary>
        /// Constructor of DateColor class.
        /// Initialization to own class.
        /// </summary>
        public DateColor() {
            // Initialize object list.
            m_DateColorSelectionItem = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>DateColor class instance copied</returns>
        public DateColor Clone() {
            // Instance generation.
            DateColor ret = new DateColor();
            // Value is shared as an immutable string, while the selection item is deep-copied
            // below.
            ret.Value = this.m_Value;

            // DateColorSelectionItem
            if (this.m_DateColorSelectionItem != null) {
                // The cloned selection item is independent of the original's.
                ret.DateColorSelectionItem = this.m_DateColorSelectionItem.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(DateColor type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(DateColor obj) {
            // A null argument returns false.
            if (obj != null) {
                // Value
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if ((this.m_Value != null)	&& (obj.Value != null))
                {
                    // Value is compared ordinally and case-sensitively.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // DateColorSelectionItem
                if (this.m_DateColorSelectionItem == null && obj.DateColorSelectionItem != null) return false;
                // A selection item present on only one side makes the objects unequal.
                if (this.m_DateColorSelectionItem != null && obj.DateColorSelectionItem == null) return false;
                if ((this.m_DateColorSelectionItem != null)	&& (obj.DateColorSelectionItem != null))
                {
                    // DateColorSelectionItem's own Equals decides equality of the item.
                    if (!obj.DateColorSelectionItem.Equals(this.m_DateColorSelectionItem))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only when both Value and the selection item matched.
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
		///  Attribute of m_DateColorSelectionItem
		/// </summary>
		public DateColorSelectionItem DateColorSelectionItem
        {
			get	{ return m_DateColorSelectionItem; }
			set	{ m_DateColorSelectionItem = value; }
		}
	#endregion
 
 	}

}
