/*
 * Holds PagePositionMode strings as repeated XML elements. ArraySize is recomputed on each read,
 * and Add appends one string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PagePositionModeList
    /// </summary>
    public class PagePositionModeList
    {
        public string ArraySize { get { return (PagePositionMode == null) ? "0" : PagePositionMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PagePositionMode")]
        public string[] PagePositionMode { get; set; }

        public int Add(string target)
        {
            string[] temp = new string[(PagePositionMode == null) ? 1 : PagePositionMode.Length + 1];
            if (PagePositionMode != null) PagePositionMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            // The array reference is replaced, not extended, so a caller still holding the old
            // array does not see the new mode.
            PagePositionMode = temp;
            return temp.Length - 1;
        }
    }
}
