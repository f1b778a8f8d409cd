/*
 * Holds MustUsedControl items as repeated MustUsedControl elements with a derived ArraySize. There
 * is no Add, and Clone shares the array with the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// MustControlList
    /// </summary>
    public class MustControlList
    {
        public string ArraySize { get { return (MustUsedControl == null) ? "0" : MustUsedControl.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("MustUsedControl")]
        public MustUsedControl[] MustUsedControl { get; set; }

        public MustControlList Clone()
        {
            return (MustControlList)MemberwiseClone();
        }
    }
}
