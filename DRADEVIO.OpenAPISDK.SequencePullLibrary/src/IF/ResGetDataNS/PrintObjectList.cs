/*
 * Holds an XML-serialized PrintObject array that grows by one element per Add, with ArraySize
 * giving the count as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// PrintObjectList
    /// </summary>
    public class PrintObjectList
    {
        /// <summary>
        /// The setter discards its value; a null array reports "0".
        /// </summary>
        public string ArraySize { get { return (PrintObject == null) ? "0" : PrintObject.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PrintObject")]
        public PrintObject[] PrintObject { get; set; }

        public int Add(PrintObject target)
        {
            // Each Add copies into a new array one longer and returns the new item's index, e.g. 0
            // on the first call.
            PrintObject[] temp = new PrintObject[(PrintObject == null) ? 1 : PrintObject.Length + 1];
            if (PrintObject != null) PrintObject.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            PrintObject = temp;
            return temp.Length - 1;
        }
    }
}
