/*
 * Describes a multiple-selection control by a ListType string and a DynamicValueList of Value and
 * Name pairs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// DynamicMultipleSelectionControl
    /// </summary>
    public class DynamicMultipleSelectionControl
    {
        public string ListType { get; set; }
        public DynamicValueList ValueList { get; set; }
    }
}
