/*
 * Data classes for a screen: an ID, a Type, two message texts, a Polling interval, and a Directory
 * and a FileList. Directory and FileList each hold a ListType and a LinkButton from the shared
 * LinkButton types. FileList adds a CustomSetting and three buttons, each reduced to one Entry
 * string, and nothing here validates any value.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.ScreenNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public Directory Directory { get; set; }
        public FileList FileList { get; set; }
        public Polling Polling { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
    }

    public class DeleteButton
    {
        public string Entry { get; set; }
    }

    public class Directory
    {
        public string ListType { get; set; }
        public Common.LinkButtonNS.LinkButton DynamicLinkButton { get; set; }
    }

    public class FileLinkButton
    {
        public string Entry { get; set; }
    }

    public class FileList
    {
        public string ListType { get; set; }
        public Common.CustomSettingNS.CustomSetting CustomSetting { get; set; }
        public Common.LinkButtonNS.LinkButton DynamicLinkButton { get; set; }
        public DeleteButton DeleteButton { get; set; }
        public FileLinkButton FileLinkButton { get; set; }
        public SelectAllButton SelectAllButton { get; set; }
    }

    public class Polling
    {
        /// <summary>
        /// The interval is kept as text; nothing here parses it or checks its unit.
        /// </summary>
        public string Interval { get; set; }
    }

    public class SelectAllButton
    {
        public string Entry { get; set; }
    }
}
