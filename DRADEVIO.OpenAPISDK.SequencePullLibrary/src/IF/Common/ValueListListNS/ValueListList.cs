/*
 * Holds ValueList items as repeated elements, with a derived ArraySize, an Add that appends and a
 * shallow Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS
{
    /// <summary>
    /// ValueListList
    /// </summary>
    public class ValueListList
    {
        public string ArraySize { get { return (ValueList == null) ? "0" : ValueList.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }

        public int Add(ValueList target)
        {
            ValueList[] temp = new ValueList[(ValueList == null) ? 1 : ValueList.Length + 1];
            if (ValueList != null) ValueList.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            ValueList = temp;
            return temp.Length - 1;
        }

        public ValueListList Clone()
        {
            // Clone shares the array, so assigning clone.ValueList[0] alters the original. Add on
            // the clone swaps in a new array and leaves the original's count unchanged.
            return (ValueListList)MemberwiseClone();
        }
    }
}
