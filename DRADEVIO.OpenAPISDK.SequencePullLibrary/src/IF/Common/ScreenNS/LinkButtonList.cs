/*
 * Keeps an array of link buttons, written by XmlSerializer as repeated LinkButton elements, with
 * ArraySize derived from its length; the empty setter lets the count serialize while ignoring any
 * value read back.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// LinkButtonList
    /// </summary>
    public class LinkButtonList
    {
        public string ArraySize { get { return (LinkButton == null) ? "0" : LinkButton.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("LinkButton")]
        public IF.Common.LinkButtonNS.LinkButton[] LinkButton { get; set; }

        public int Add(IF.Common.LinkButtonNS.LinkButton target)
        {
            // A null array counts as empty: the first Add makes a one-element array and returns 0,
            // and adding to two entries returns 2.
            IF.Common.LinkButtonNS.LinkButton[] temp = new IF.Common.LinkButtonNS.LinkButton[(LinkButton == null) ? 1 : LinkButton.Length + 1];
            if (LinkButton != null) LinkButton.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            LinkButton = temp;
            return temp.Length - 1;
        }
    }
}
