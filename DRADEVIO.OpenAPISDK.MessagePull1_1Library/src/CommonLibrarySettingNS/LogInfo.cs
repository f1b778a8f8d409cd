/*
 * Holds log output settings: an output type, a folder and a size limit. Clone is a complete copy,
 * since every field is an int or a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.CommonLibrarySettingNS
{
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
