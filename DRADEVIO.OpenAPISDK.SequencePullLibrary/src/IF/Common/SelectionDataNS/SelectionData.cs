/*
 * Holds a total count and end flag as text plus a selection list; Clone is member-wise, so the
 * copy shares the same SelectionList object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// SelectionData
    /// </summary>
    public class SelectionData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public SelectionList SelectionList { get; set; }

        public SelectionData Clone()
        {
            return (SelectionData)MemberwiseClone();
        }
    }
}
