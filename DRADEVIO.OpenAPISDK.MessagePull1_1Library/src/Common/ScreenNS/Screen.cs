/*
 * Describes a screen by ID and Type, with optional link buttons, a directory entry, a file list
 * and a polling interval. None of these classes defines Clone, so copying one shares all of its
 * children.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScreenNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public LinkButtonList LinkButtonList { get; set; }
        public Directory Directory { get; set; }
        public FileList FileList { get; set; }
        public Polling Polling { get; set; }
    }

    public class LinkButtonList
    {
        /// <summary>
        /// Count of the LinkButton array, "0" when it is null; anything written to it is ignored.
        /// </summary>
        public string ArraySize { get { return (LinkButton == null) ? "0" : LinkButton.Length.ToString(); } set { } }
        [XmlElement("LinkButton")]
        public Common.LinkButtonNS.LinkButton[] LinkButton { get; set; }
    }

    public class Directory
    {
        public string ListType { get; set; }
        public Common.LinkButtonNS.LinkButton DynamicLinkButton { get; set; }
    }

    public class Polling
    {
        public string Interval { get; set; }
    }
}
