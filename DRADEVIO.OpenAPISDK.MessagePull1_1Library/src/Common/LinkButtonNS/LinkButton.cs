/*
 * Holds a link button's ID, name and entry as strings. Clone is a member-wise copy that shares no
 * mutable state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Entry { get; set; }

        public LinkButton Clone()
        {
            return (LinkButton)MemberwiseClone();
        }
    }
}
