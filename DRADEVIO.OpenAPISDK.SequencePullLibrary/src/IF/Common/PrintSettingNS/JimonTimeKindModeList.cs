/*
 * Keeps JimonTimeKindMode strings as repeated elements, together with a derived count and an
 * append method.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonTimeKindModeList
    /// </summary>
    public class JimonTimeKindModeList
    {
        /// <summary>
        /// Derived from the array length, so it reads "0" while the array is null; any assigned
        /// value is ignored.
        /// </summary>
        public string ArraySize { get { return (JimonTimeKindMode == null) ? "0" : JimonTimeKindMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonTimeKindMode")]
        public string[] JimonTimeKindMode { get; set; }

        /// <summary>
        /// Grows the array by one on each call; with four modes the array becomes five long and 4
        /// is returned.
        /// </summary>
        public int Add(string target)
        {
            string[] temp = new string[(JimonTimeKindMode == null) ? 1 : JimonTimeKindMode.Length + 1];
            if (JimonTimeKindMode != null) JimonTimeKindMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            JimonTimeKindMode = temp;
            return temp.Length - 1;
        }
    }
}
