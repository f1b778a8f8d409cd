/*
 * Holds InterpreterInfo entries, written as repeated InterpreterInfo elements. ArraySize is
 * derived from the array and reads "0" while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// InterpreterInfoList
    /// </summary>
    public class InterpreterInfoList
    {
        public string ArraySize { get { return (InterpreterInfo == null) ? "0" : InterpreterInfo.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get; set; }
    }
}
