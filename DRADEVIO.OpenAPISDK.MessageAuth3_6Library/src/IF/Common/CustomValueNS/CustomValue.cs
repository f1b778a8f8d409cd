/*
 * Shared block tying an ID to a nested ValueListList.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.CustomValueNS
{
    public class CustomValue
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}
