/*
 * Associates an ID with a nested list of value lists.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.CustomValueNS
{
    public class CustomValue
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}
