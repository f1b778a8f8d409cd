/*
 * Holds MessageButton items as repeated MessageButton elements with a derived ArraySize. Add
 * appends one button.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// OptionalMessageList
    /// </summary>
    public class OptionalMessageList
    {
        public string ArraySize { get { return (MessageButton == null) ? "0" : MessageButton.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("MessageButton")]
        public MessageButton[] MessageButton { get; set; }

        public int Add(MessageButton target)
        {
            // Add copies every existing button into a new array each time, so adding ten buttons
            // one by one costs 0+1+…+9 = 45 element copies.
            MessageButton[] temp = new MessageButton[(MessageButton == null) ? 1 : MessageButton.Length + 1];
            if (MessageButton != null) MessageButton.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            MessageButton = temp;
            return temp.Length - 1;
        }
    }
}
