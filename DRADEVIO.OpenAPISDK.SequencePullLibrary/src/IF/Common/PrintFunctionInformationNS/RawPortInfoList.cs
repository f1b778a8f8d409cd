/*
 * Holds RawPortInfo entries, written as repeated RawPortInfo elements, with ArraySize derived from
 * the array length and "0" while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// RawPortInfoList
    /// </summary>
    public class RawPortInfoList
    {
        public string ArraySize { get { return (RawPortInfo == null) ? "0" : RawPortInfo.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get; set; }
    }
}
