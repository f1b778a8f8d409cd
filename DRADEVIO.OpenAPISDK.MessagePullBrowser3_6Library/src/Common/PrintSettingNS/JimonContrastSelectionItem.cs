using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store jimon contrast setting information.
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
	public class JimonContrastSelectionItem {
	#region Member definition.
		/// <summary>
		/// Field of m_JimonContrastModeList
		/// </summary>
		private JimonContrastModeList m_JimonContrastModeList;
	#endregion

        /// <summary>
        /// Constructor of JimonContrastSelectionItem class.
        /// Initialization to own class.
        /// </summary>
        public JimonContrastSelectionItem() {
            // Initialize object list.
            m_JimonContrastModeList = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonContrastSelectionItem class instance copied</returns>
        public JimonContrastSelectionItem Clone() {
            // Instance generation.
            JimonContrastSelectionItem ret = new JimonContrastSelectionItem();

            // JimonContrastModeList
            if (this.m_JimonContrastModeList != null) {
                // The mode list is deep-copied through its own Clone, so the copy shares no list
                // with the original.
                ret.JimonContrastModeList = this.m_JimonContrastModeList.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonContrastSelectionItem type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonContrastSelectionItem obj) {
            // A null argument returns false.
            if (obj != null) {
                // JimonContrastModeList
                if (this.m_JimonContrastModeList == null && obj.JimonContrastModeList != null) return false;
                // A list present on only one side makes the objects unequal. Both null counts as
                // equal.
                if (this.m_JimonContrastModeList != null && obj.JimonContrastModeList == null) return false;
                if ((this.m_JimonContrastModeList != null)	&& (obj.JimonContrastModeList != null))
                {
                    // JimonContrastModeList's own Equals decides the result, including whether
                    // entry order matters.
                    if (!obj.JimonContrastModeList.Equals(this.m_JimonContrastModeList))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only when the mode lists matched or were both null.
            return true;
        }
        
	#region Attribute definition.
		/// <summary>
		///  Attribute of m_JimonContrastModeList
		/// </summary>
		public JimonContrastModeList JimonContrastModeList
        {
			get	{ return m_JimonContrastModeList; }
			set	{ m_JimonContrastModeList = value; }
		}
	#endregion
 
 	}

}
