/*
 * Wraps an array of DynamicSelection entries, written as repeated DynamicSelection elements with
 * no wrapping array element. ArraySize is derived from the array, and Add grows the array one
 * entry at a time.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// DynamicValueList
    /// </summary>
    public class DynamicValueList
    {
        /// <summary>
        /// Always mirrors the array length, giving "0" while the array is null; the empty setter
        /// discards any assigned value.
        /// </summary>
        public string ArraySize { get { return (DynamicSelection == null) ? "0" : DynamicSelection.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("DynamicSelection")]
        public DynamicSelection[] DynamicSelection { get; set; }

        /// <summary>
        /// Copies into a new array one longer and stores the target last; from null it returns 0,
        /// and with three entries it returns 3.
        /// </summary>
        public int Add(DynamicSelection target)
        {
            DynamicSelection[] temp = new DynamicSelection[(DynamicSelection == null) ? 1 : DynamicSelection.Length + 1];
            if (DynamicSelection != null) DynamicSelection.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            DynamicSelection = temp;
            return temp.Length - 1;
        }
    }
}
