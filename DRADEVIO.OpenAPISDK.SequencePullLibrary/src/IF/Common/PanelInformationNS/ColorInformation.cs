/*
 * Holds color and depth values as strings, with no checks on their content.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// ColorInformation
    /// </summary>
    public class ColorInformation
    {
        public string Color { get; set; }
        public string Depth { get; set; }
    }
}
