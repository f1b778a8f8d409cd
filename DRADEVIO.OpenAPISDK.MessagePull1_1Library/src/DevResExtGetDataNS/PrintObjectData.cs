/*
 * Holds a print-object listing with TotalItem and EndFlag strings and a list of PrintObject items,
 * each with a name, an icon and a link button. Clone deep-copies the structure down to each icon
 * and link button, leaving null children as null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS
{
    public class PrintObjectData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public PrintObjectList PrintObjectList { get; set; }

        public PrintObjectData Clone()
        {
            PrintObjectData ret = (PrintObjectData)MemberwiseClone();
            ret.PrintObjectList = (PrintObjectList != null) ? PrintObjectList.Clone() : null;
            return ret;
        }
    }

    public class PrintObject
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
        public LinkButton LinkButton { get; set; }

        public PrintObject Clone()
        {
            // MemberwiseClone already copies ID and Name, so only Icon and LinkButton are replaced
            // with clones.
            PrintObject ret = (PrintObject)MemberwiseClone();
            ret.Icon = (Icon != null) ? Icon.Clone() : null;
            ret.LinkButton = (LinkButton != null) ? LinkButton.Clone() : null;
            return ret;
        }
    }
}
