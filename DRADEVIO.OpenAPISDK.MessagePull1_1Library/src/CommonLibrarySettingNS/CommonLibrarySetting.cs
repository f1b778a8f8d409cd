/*
 * Holds an optional LogInfo object on top of DataModelsBase. It exposes typed serialization
 * wrappers, a Clone that copies the LogInfo through that object's own Clone, and an Equals that
 * compares it with null-aware checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.CommonLibrarySettingNS {
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase {

        private LogInfo m_LogInfo;

        //Constructor
        public CommonLibrarySetting() {
            m_LogInfo = null;
        }

        /// <summary>
        /// Declared with new, so this hides the base method rather than overriding it. A call made
        /// through a DataModelsBase reference reaches the base version directly.
        /// </summary>
        new public String XmlSerialize() {
            return base.XmlSerialize();
        }

        new public CommonLibrarySetting XmlDeserialize(String s) {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes a null result through unchanged.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        //Clone
        public CommonLibrarySetting Clone() {
            CommonLibrarySetting ret = new CommonLibrarySetting();
            if (this.m_LogInfo != null) {
                ret.LogInfo = m_LogInfo.Clone();
            }
            return ret;
        }//Clone

        //Equals
        public Boolean Equals(CommonLibrarySetting obj) {
            if (obj != null) {
                //LogInfo
                if ((m_LogInfo == null && obj.LogInfo != null) ||
                    (m_LogInfo != null && obj.LogInfo == null)) {
                    return false;
                }
                if ((m_LogInfo != null && obj.LogInfo != null) &&
                    (!obj.LogInfo.Equals(m_LogInfo))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public LogInfo LogInfo {
            set { m_LogInfo = value; }
            get { return m_LogInfo; }
        }
#endregion Public Properties
    }
}
