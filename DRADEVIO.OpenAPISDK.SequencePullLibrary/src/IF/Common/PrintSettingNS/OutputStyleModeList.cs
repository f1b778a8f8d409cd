/*
 * Holds OutputStyleMode strings serialized as repeated OutputStyleMode elements. ArraySize is
 * derived, so with three modes it reads "3" and with a null array it reads "0".
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutputStyleModeList
    /// </summary>
    public class OutputStyleModeList
    {
        public string ArraySize { get { return (OutputStyleMode == null) ? "0" : OutputStyleMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("OutputStyleMode")]
        public string[] OutputStyleMode { get; set; }
    }
}
