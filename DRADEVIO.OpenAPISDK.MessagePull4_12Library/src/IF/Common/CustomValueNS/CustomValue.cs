/*
 * Pairs a custom setting ID with a ValueListList of values.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.CustomValueNS
{
    public class CustomValue
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}
