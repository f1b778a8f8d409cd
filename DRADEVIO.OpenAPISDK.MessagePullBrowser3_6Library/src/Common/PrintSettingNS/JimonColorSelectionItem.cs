using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class to store jimon color setting information.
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
	public class JimonColorSelectionItem {
	#region Member definition.
		/// <summary>
		/// Field of m_JimonColorModeList
		/// </summary>
		private JimonColorModeList m_JimonColorModeList;
	#endregion

        /// <summary>
        /// Constructor of JimonColorSelectionItem class.
        /// Initialization to own class.
        /// </summary>
        public JimonColorSelectionItem() {
            // Initialize object list.
            m_JimonColorModeList = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>JimonColorSelectionItem class instance copied</returns>
        public JimonColorSelectionItem Clone() {
            // Instance generation.
            JimonColorSelectionItem ret = new JimonColorSelectionItem();

            // JimonColorModeList
            if (this.m_JimonColorModeList != null) {
                // The color mode list is deep-copied, so editing the copy does not change the
                // original.
                ret.JimonColorModeList = this.m_JimonColorModeList.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(JimonColorSelectionItem type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(JimonColorSelectionItem obj) {
            // A null argument returns false.
            if (obj != null) {
                // JimonColorModeList
                if (this.m_JimonColorModeList == null && obj.JimonColorModeList != null) return false;
                // A list present on only one side makes the objects unequal.
                if (this.m_JimonColorModeList != null && obj.JimonColorModeList == null) return false;
                if ((this.m_JimonColorModeList != null)	&& (obj.JimonColorModeList != null))
                {
                    // The result depends on JimonColorModeList's own Equals.
                    if (!obj.JimonColorModeList.Equals(this.m_JimonColorModeList))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only when the lists matched or were both null.
            return true;
        }
        
	#region Attribute definition.
		/// <summary>
		///  Attribute of m_JimonColorModeList
		/// </summary>
		public JimonColorModeList JimonColorModeList
        {
			get	{ return m_JimonColorModeList; }
			set	{ m_JimonColorModeList = value; }
		}
	#endregion
 
 	}

}
