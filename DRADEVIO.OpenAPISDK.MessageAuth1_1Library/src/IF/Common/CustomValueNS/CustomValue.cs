/*
 * Custom value keyed by an ID, holding a list of value lists.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.CustomValueNS
{
    public class CustomValue
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}
