using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store date type setting information.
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
	public class TimeKind {
	#region Member definition.
		/// <summary>
		/// Field of m_Value
		/// </summary>
		private string m_Value;
		/// <summary>
		/// Field of m_TimeKindSelectionItem
		/// </summary>
		private TimeKindSelectionItem m_TimeKindSelectionItem;
	#endregion

        /// <summary>
        /// Constructor of TimeKind class.
        /// Initialization to own class.
        /// </summary>
        public TimeKind() {
            // Initialize object list.
            m_TimeKindSelectionItem = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>TimeKind class instance copied</returns>
        public TimeKind Clone() {
            // Instance generation.
            TimeKind ret = new TimeKind();
            // Value is shared as an immutable string, while the selection item is cloned
            // separately below.
            ret.Value = this.m_Value;

            // TimeKindSelectionItem
            if (this.m_TimeKindSelectionItem != null) {
                // The selection item is deep-copied, so changing the copy's item leaves the
                // original unchanged.
                ret.TimeKindSelectionItem = this.m_TimeKindSelectionItem.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(TimeKind type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(TimeKind obj) {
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
                // TimeKindSelectionItem
                if (this.m_TimeKindSelectionItem == null && obj.TimeKindSelectionItem != null) return false;
                // An item present on only one side makes the objects unequal.
                if (this.m_TimeKindSelectionItem != null && obj.TimeKindSelectionItem == null) return false;
                if ((this.m_TimeKindSelectionItem != null)	&& (obj.TimeKindSelectionItem != null))
                {
                    // Item equality is decided by TimeKindSelectionItem's own Equals.
                    if (!obj.TimeKindSelectionItem.Equals(this.m_TimeKindSelectionItem))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only when both Value and TimeKindSelectionItem matched.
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
		///  Attribute of m_TimeKindSelectionItem
		/// </summary>
		public TimeKindSelectionItem TimeKindSelectionItem
        {
			get	{ return m_TimeKindSelectionItem; }
			set	{ m_TimeKindSelectionItem = value; }
		}
	#endregion
 
 	}

}
