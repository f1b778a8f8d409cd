/*
 * Describes a string control that also has a ListType and a ListButton, along with a keyboard
 * type, Min and Max limits and the current Value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// StringSelectionControl
    /// </summary>
    public class StringSelectionControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
    }
}
