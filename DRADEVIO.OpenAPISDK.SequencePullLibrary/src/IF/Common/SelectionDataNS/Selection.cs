/*
 * Describes one selectable item by ID and Name, plus an Icon from SelectionDataNS.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// Selection
    /// </summary>
    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Icon Icon { get; set; }
    }
}
