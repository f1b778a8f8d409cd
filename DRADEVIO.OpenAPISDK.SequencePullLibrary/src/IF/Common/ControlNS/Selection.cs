/*
 * One item of a SelectionList, carrying an ID, a Name and an Icon.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Selection
    /// </summary>
    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public IF.Common.IconNS.Icon Icon { get; set; }
    }
}
