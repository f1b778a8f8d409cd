/*
 * Plain data holder for a search string control. Min and Max are held as text with no parsing or
 * range check here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// SearchStringControl
    /// </summary>
    public class SearchStringControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public string StringInputUseSetting { get; set; }
    }
}
