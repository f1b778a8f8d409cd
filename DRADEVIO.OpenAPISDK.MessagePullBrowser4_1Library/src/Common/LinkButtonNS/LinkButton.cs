/*
 * Holds a link button's ID, name and entry as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Entry { get; set; }
    }
}
