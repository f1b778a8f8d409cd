using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// Class to store print protocol.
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
	public class PrintProtocol {
	#region Member definition.
		/// <summary>
		/// Field of m_RawPortInfoList
		/// </summary>
		private RawPortInfoList m_RawPortInfoList;
		/// <summary>
		/// Field of m_LprInfo
		/// </summary>
		private LprInfo m_LprInfo;
		/// <summary>
		/// Field of m_IppInfo
		/// </summary>
		private IppInfo m_IppInfo;
	#endregion

        /// <summary>
        /// Constructor of PrintProtocol class.
        /// Initialization to own class.
        /// </summary>
        public PrintProtocol() {
            // Initialize object list.
            m_RawPortInfoList = null;
            // Each protocol starts as null, meaning "not present". Clone and Equals keep that null
            // state.
            m_LprInfo = null;
            m_IppInfo = null;
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>PrintProtocol class instance copied</returns>
        public PrintProtocol Clone() {
            // Instance generation.
            PrintProtocol ret = new PrintProtocol();

            // RawPortInfoList
            if (this.m_RawPortInfoList != null) {
                // The raw port list is deep-copied, so changing the copy's list does not change
                // this instance.
                ret.RawPortInfoList = this.m_RawPortInfoList.Clone();
            }
            // LprInfo
            if (this.m_LprInfo != null) {
                // LprInfo is cloned only when it is set, so a missing protocol stays null in the
                // copy.
                ret.LprInfo = this.m_LprInfo.Clone();
            }
            // IppInfo
            if (this.m_IppInfo != null) {
                // IppInfo is cloned separately, so the copy shares no protocol objects with the
                // original.
                ret.IppInfo = this.m_IppInfo.Clone();
            }

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(PrintProtocol type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(PrintProtocol obj) {
            // A null argument returns false.
            if (obj != null) {
                // RawPortInfoList
                if (this.m_RawPortInfoList == null && obj.RawPortInfoList != null) return false;
                // A protocol present on only one side makes the objects unequal. Null on both
                // sides matches.
                if (this.m_RawPortInfoList != null && obj.RawPortInfoList == null) return false;
                if ((this.m_RawPortInfoList != null)	&& (obj.RawPortInfoList != null))
                {
                    // Each protocol's own Equals decides the result, and the first mismatch
                    // returns at once.
                    if (!obj.RawPortInfoList.Equals(this.m_RawPortInfoList))
                    {
                        return false;
                    }
                }
                // LprInfo
                if (this.m_LprInfo == null && obj.LprInfo != null) return false;
                if (this.m_LprInfo != null && obj.LprInfo == null) return false;
                if ((this.m_LprInfo != null)	&& (obj.LprInfo != null))
                {
                    // LprInfo is compared by value in the same way.
                    if (!obj.LprInfo.Equals(this.m_LprInfo))
                    {
                        return false;
                    }
                }
                // IppInfo
                if (this.m_IppInfo == null && obj.IppInfo != null) return false;
                if (this.m_IppInfo != null && obj.IppInfo == null) return false;
                if ((this.m_IppInfo != null)	&& (obj.IppInfo != null))
                {
                    // IppInfo is the last protocol checked.
                    if (!obj.IppInfo.Equals(this.m_IppInfo))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only when all three protocols matched or were null on both sides.
            return true;
        }
        
	#region Attribute definition.
		/// <summary>
		///  Attribute of m_RawPortInfoList
		/// </summary>
		public RawPortInfoList RawPortInfoList
        {
			get	{ return m_RawPortInfoList; }
			set	{ m_RawPortInfoList = value; }
		}
		/// <summary>
		///  Attribute of m_LprInfo
		/// </summary>
		public LprInfo LprInfo
        {
			get	{ return m_LprInfo; }
			set	{ m_LprInfo = value; }
		}
		/// <summary>
		///  Attribute of m_IppInfo
		/// </summary>
		public IppInfo IppInfo
        {
			get	{ return m_IppInfo; }
			set	{ m_IppInfo = value; }
		}
	#endregion
 
 	}
}
