/*
 * Holds a static selection control's list type, its current value as a string, and its
 * SelectionList object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// StaticSelectionControl
    /// </summary>
    public class StaticSelectionControl
    {
        public string ListType { get; set; }
        public string Value { get; set; }
        public SelectionList SelectionList { get; set; }
    }
}
