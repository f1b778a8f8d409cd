/*
 * One batch of selection entries: TotalItem and EndFlag as strings, with a SelectionList of
 * repeated Selection elements. Icon and Selection here are local classes, separate from the
 * ControlNS ones.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.SelectionDataNS
{
    public class Icon
    {
        public string No { get; set; }
    }

    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Icon Icon { get; set; }
    }

    public class SelectionData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public SelectionList SelectionList { get; set; }
    }

    public class SelectionList
    {
        public string ArraySize { get; set; }
        [XmlElement("Selection")]
        public Selection[] Selection { get; set; }
    }
}
