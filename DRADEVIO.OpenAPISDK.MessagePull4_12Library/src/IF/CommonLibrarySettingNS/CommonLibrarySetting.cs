/*
 * Describes log output settings: CommonLibrarySetting wraps one LogInfo, which holds an integer
 * output type, a folder path string and an integer maximum size.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.CommonLibrarySettingNS
{
    /// <summary>ログ出力の設定</summary>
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
