/*
 * Keeps JimonContrastMode strings as repeated elements, together with a derived count and an
 * append method.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonContrastModeList
    /// </summary>
    public class JimonContrastModeList
    {
        /// <summary>
        /// Derived from the array length, so it reads "0" while the array is null; any assigned
        /// value is ignored.
        /// </summary>
        public string ArraySize { get { return (JimonContrastMode == null) ? "0" : JimonContrastMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonContrastMode")]
        public string[] JimonContrastMode { get; set; }

        /// <summary>
        /// Grows the array by one on each call; with two modes the array becomes three long and 2
        /// is returned.
        /// </summary>
        public int Add(string target)
        {
            string[] temp = new string[(JimonContrastMode == null) ? 1 : JimonContrastMode.Length + 1];
            if (JimonContrastMode != null) JimonContrastMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            JimonContrastMode = temp;
            return temp.Length - 1;
        }
    }
}
