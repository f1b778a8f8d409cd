/*
 * Holds Selection items, written as repeated Selection elements, with a count derived from the
 * array and an Add method that grows it by one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// SelectionList
    /// </summary>
    public class SelectionList
    {
        /// <summary>
        /// Computed from the array, so it reads "0" while Selection is null; assignments are
        /// ignored.
        /// </summary>
        public string ArraySize { get { return (Selection == null) ? "0" : Selection.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("Selection")]
        public Selection[] Selection { get; set; }

        /// <summary>
        /// Every call allocates a new array and copies the old entries, so adding n items one by
        /// one copies O(n²) references in total.
        /// </summary>
        public int Add(Selection target)
        {
            Selection[] temp = new Selection[(Selection == null) ? 1 : Selection.Length + 1];
            if (Selection != null) Selection.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            Selection = temp;
            return temp.Length - 1;
        }
    }
}
