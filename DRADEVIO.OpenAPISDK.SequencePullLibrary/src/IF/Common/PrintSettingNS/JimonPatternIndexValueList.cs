/*
 * Keeps a string array that XmlSerializer writes as repeated Value elements, plus an ArraySize
 * count derived from its length, "0" when the array is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonPatternIndexValueList
    /// </summary>
    public class JimonPatternIndexValueList
    {
        /// <summary>
        /// The empty setter lets ArraySize serialize while discarding any count read back.
        /// </summary>
        public string ArraySize { get { return (Value == null) ? "0" : Value.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }

        public int Add(string target)
        {
            // A null array counts as empty, so the first Add returns 0 and adding to two entries
            // returns 2.
            string[] temp = new string[(Value == null) ? 1 : Value.Length + 1];
            if (Value != null) Value.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            Value = temp;
            return temp.Length - 1;
        }
    }
}
