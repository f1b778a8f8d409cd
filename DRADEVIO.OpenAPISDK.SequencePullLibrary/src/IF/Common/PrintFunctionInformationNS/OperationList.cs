/*
 * Holds Operation entries, written as repeated Operation elements, with a count derived from the
 * array.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// OperationList
    /// </summary>
    public class OperationList
    {
        [System.Xml.Serialization.XmlElement("Operation")]
        public Operation[] Operation { get; set; }
        /// <summary>
        /// Declared after the array, unlike most sibling lists; it reads "0" while Operation is
        /// null.
        /// </summary>
        public string ArraySize { get { return (Operation == null) ? "0" : Operation.Length.ToString(); } set { } }
    }
}
