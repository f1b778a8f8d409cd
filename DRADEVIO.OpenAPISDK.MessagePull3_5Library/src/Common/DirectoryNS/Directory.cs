/*
 * Describes a directory entry by Name, ID and an Icon.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.DirectoryNS
{
    public class Directory
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
    }
}
