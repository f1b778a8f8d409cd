/*
 * Plain data holder for a dynamic selection control's list type, name and value, all as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// DynamicSelectionControl
    /// </summary>
    public class DynamicSelectionControl
    {
        public string ListType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
