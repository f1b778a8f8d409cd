/*
 * Link button made of ID, Name and Entry strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Entry { get; set; }
    }
}
