/*
 * Carries one list of selections together with TotalItem and EndFlag strings. Clone copies the
 * whole chain: SelectionData clones its SelectionList, the list clones each Selection, and each
 * Selection clones its Icon. Every level clones its child only when that child is present.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SelectionDataNS
{
    public class SelectionData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public SelectionList SelectionList { get; set; }

        public SelectionData Clone()
        {
            SelectionData ret = (SelectionData)MemberwiseClone();
            ret.SelectionList = (SelectionList != null) ? SelectionList.Clone() : null;
            return ret;
        }
    }

    public class SelectionList
    {
        /// <summary>
        /// This is the length of the Selection array here. It is separate from TotalItem, which is
        /// its own string, and nothing here relates the two.
        /// </summary>
        public string ArraySize { get { return (Selection == null) ? "0" : Selection.Length.ToString(); } set { } }
        [XmlElement("Selection")]
        public Selection[] Selection { get; set; }

        public SelectionList Clone()
        {
            SelectionList ret = (SelectionList)MemberwiseClone();
            // Null items keep their position in the cloned array.
            ret.Selection = (Selection != null) ? Array.ConvertAll(Selection, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }

    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Icon Icon { get; set; }

        public Selection Clone()
        {
            Selection ret = (Selection)MemberwiseClone();
            ret.Icon = (Icon != null) ? Icon.Clone() : null;
            return ret;
        }
    }

    public class Icon
    {
        public string No { get; set; }

        public Icon Clone()
        {
            return (Icon)MemberwiseClone();
        }
    }
}
