/*
 * Links an OutputStyle to its OutputStyleModeList. It holds nothing else and has no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutputStyleSelectionItem
    /// </summary>
    public class OutputStyleSelectionItem
    {
        public OutputStyleModeList OutputStyleModeList { get; set; }
    }
}
