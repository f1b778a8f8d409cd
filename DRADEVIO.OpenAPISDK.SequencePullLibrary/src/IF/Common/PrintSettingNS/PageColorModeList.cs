/*
 * Holds PageColorMode strings as repeated XML elements with a derived ArraySize, and Add appends
 * one mode.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageColorModeList
    /// </summary>
    public class PageColorModeList
    {
        public string ArraySize { get { return (PageColorMode == null) ? "0" : PageColorMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PageColorMode")]
        public string[] PageColorMode { get; set; }

        public int Add(string target)
        {
            // Each Add allocates a new array one slot longer. From null it returns index 0, and
            // with two existing modes it returns index 2.
            string[] temp = new string[(PageColorMode == null) ? 1 : PageColorMode.Length + 1];
            if (PageColorMode != null) PageColorMode.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            PageColorMode = temp;
            return temp.Length - 1;
        }
    }
}
