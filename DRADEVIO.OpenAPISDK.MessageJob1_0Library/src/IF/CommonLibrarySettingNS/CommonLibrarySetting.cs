/*
 * Holds the library's log output settings and exposes the base XML serialization on this type.
 * Clone returns a copy whose LogInfo is a separate object, so editing the copy leaves the original
 * unchanged.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Log setting of the library.
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        /// <summary>
        /// The new modifier hides the base method, so a call through a DataModelsBase reference
        /// binds straight to the base.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting ret = new CommonLibrarySetting();
            // A null LogInfo stays null instead of throwing.
            ret.LogInfo = LogInfo == null ? null : LogInfo.Clone();
            return ret;
        }
    }

    public class LogInfo
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }

        public LogInfo Clone()
        {
            return (LogInfo)MemberwiseClone();
        }
    }
}
