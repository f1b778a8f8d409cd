/*
 * Carries log settings in one LogInfo object, inside a type derived from MessageModel over itself.
 * OutputType and MaxSize are ints, so they read 0 when never set.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : MessageModel<CommonLibrarySetting>
    {
        public LogInfo LogInfo { get; set; }
    }

    public class LogInfo
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
}
