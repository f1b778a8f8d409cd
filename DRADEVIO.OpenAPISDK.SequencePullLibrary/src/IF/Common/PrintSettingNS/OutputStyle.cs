/*
 * Holds an output style Value and Protect string with an OutputStyleSelectionItem. Clone copies
 * only the references, so nested mode lists stay shared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutputStyle
    /// </summary>
    public class OutputStyle
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public OutputStyleSelectionItem OutputStyleSelectionItem { get; set; }

        public OutputStyle Clone()
        {
            return (OutputStyle)MemberwiseClone();
        }
    }
}
