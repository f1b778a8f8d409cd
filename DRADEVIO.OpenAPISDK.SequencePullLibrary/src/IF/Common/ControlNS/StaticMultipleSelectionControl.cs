/*
 * Describes a multiple-selection control by a ListType string, a SelectionList and a ValueList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// StaticMultipleSelectionControl
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        public string ListType { get; set; }
        public SelectionList SelectionList { get; set; }
        public ValueList ValueList { get; set; }
    }
}
