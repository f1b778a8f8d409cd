/*
 * Pairs an ID with a ValueListList; nothing here checks the ID against any CustomSetting.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.CustomValueNS
{
    public class CustomValue
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}
