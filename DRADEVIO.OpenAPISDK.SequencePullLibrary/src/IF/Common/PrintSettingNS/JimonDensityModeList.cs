/*
 * Keeps JimonDensityMode strings as repeated elements, together with a derived count and an append
 * method.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDensityModeList
    /// </summary>
    public class JimonDensityModeList
    {
        /// <summary>
        /// Derived from the array length, so it reads "0" while the array is null; any assigned
        /// value is ignored.
        /// </summary>
        public string ArraySize { get { return (JimonDensityMode == null) ? "0" : JimonDensityMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonDensityMode")]
        public string[] JimonDensityMode { get; set; }

        /// <summary>
        /// Grows the array by one on each call; starting from null it creates a one-element array
        /// and returns 0.
        /// </summary>
        public int Add(string target)
        {
            string[] temp = new string[(JimonDensityMode == null) ? 1 : JimonDensityMode.Length + 1];
            if (JimonDensityMode != null) JimonDensityMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            JimonDensityMode = temp;
            return temp.Length - 1;
        }
    }
}
