/*
 * Keeps JimonCompositionMode strings as repeated elements, with a derived ArraySize and an Add
 * method that appends one entry.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonCompositionModeList
    /// </summary>
    public class JimonCompositionModeList
    {
        /// <summary>
        /// In effect read-only: the setter discards values, so the count always matches the array.
        /// </summary>
        public string ArraySize { get { return (JimonCompositionMode == null) ? "0" : JimonCompositionMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonCompositionMode")]
        public string[] JimonCompositionMode { get; set; }

        /// <summary>
        /// Copies into a new array one longer and returns the new entry's index, for example 0 on
        /// the first call.
        /// </summary>
        public int Add(string target)
        {
            string[] temp = new string[(JimonCompositionMode == null) ? 1 : JimonCompositionMode.Length + 1];
            if (JimonCompositionMode != null) JimonCompositionMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            JimonCompositionMode = temp;
            return temp.Length - 1;
        }
    }
}
