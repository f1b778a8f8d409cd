/*
 * Holds DisusedControl items as repeated elements with a derived ArraySize. It has no Add, and
 * Clone shares both the array and its items with the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// DisusedControlList
    /// </summary>
    public class DisusedControlList
    {
        public string ArraySize { get { return (DisusedControl == null) ? "0" : DisusedControl.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("DisusedControl")]
        public DisusedControl[] DisusedControl { get; set; }

        public DisusedControlList Clone()
        {
            return (DisusedControlList)MemberwiseClone();
        }
    }
}
