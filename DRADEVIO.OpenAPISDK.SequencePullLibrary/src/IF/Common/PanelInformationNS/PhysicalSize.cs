/*
 * Holds the panel's physical size as an X and Y pair of strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// PhysicalSize
    /// </summary>
    public class PhysicalSize
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
}
