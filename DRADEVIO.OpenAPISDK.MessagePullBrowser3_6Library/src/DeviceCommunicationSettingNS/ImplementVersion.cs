using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
	/// Class to store connection destination device version information. 
	/// </summary>
	/// <remarks>
	/// HTTP interface name: /DevCom/DeviceCommunicationSetting<BR>
	/// Format type: json<BR>
    /// Format type: xml<BR>
	/// </remarks>
	public class ImplementVersion {
	#region Member definition.
		/// <summary>
		/// Field of m_Core
		/// </summary>
		private string m_Core;
		/// <summary>
		/// Field of m_DeviceCustomize
		/// </summary>
		private string m_DeviceCustomize;
	#endregion

        /// <summary>
        /// Constructor of ImplementVersion class.
        /// Initialization to own class.
        /// </summary>
        public ImplementVersion() {
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>ImplementVersion class instance copied</returns>
        public ImplementVersion Clone() {
            // Instance generation.
            ImplementVersion ret = new ImplementVersion();
            // Both version strings are immutable, so reference assignment is enough for an
            // independent copy.
            ret.Core = this.m_Core;
            ret.DeviceCustomize = this.m_DeviceCustomize;

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(ImplementVersion type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(ImplementVersion obj) {
            // A null argument returns false.
            if (obj != null) {
                // Core
                if (this.m_Core == null && obj.Core != null) return false;
                // Core set on one side and null on the other makes the objects unequal.
                if (this.m_Core != null && obj.Core == null) return false;
                if ((this.m_Core != null)	&& (obj.Core != null))
                {
                    // The version strings are compared exactly as text. For example, "1.0" and
                    // "1.00" are treated as different.
                    if (!obj.Core.Equals(this.m_Core))
                    {
                        return false;
                    }
                }
                // DeviceCustomize
                if (this.m_DeviceCustomize == null && obj.DeviceCustomize != null) return false;
                // DeviceCustomize follows the same null rules as Core: both null matches, one null
                // does not.
                if (this.m_DeviceCustomize != null && obj.DeviceCustomize == null) return false;
                if ((this.m_DeviceCustomize != null)	&& (obj.DeviceCustomize != null))
                {
                    if (!obj.DeviceCustomize.Equals(this.m_DeviceCustomize))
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
		///  Attribute of m_Core
		/// </summary>
		public string Core
        {
			get	{ return m_Core; }
			set	{ m_Core = value; }
		}
		/// <summary>
		///  Attribute of m_DeviceCustomize
		/// </summary>
		public string DeviceCustomize
        {
			get	{ return m_DeviceCustomize; }
			set	{ m_DeviceCustomize = value; }
		}
	#endregion
 
 	}
}
