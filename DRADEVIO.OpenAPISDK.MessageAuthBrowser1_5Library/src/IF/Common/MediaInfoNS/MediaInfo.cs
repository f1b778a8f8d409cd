/*
 * Describes one media item by type, weight, index, color and an extra value, all strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.MediaInfoNS
{
    public class MediaInfo
    {
        public string Type { get; set; }
        public string Weight { get; set; }
        public string Index { get; set; }
        public string Color { get; set; }
        public string Other { get; set; }
    }
}
