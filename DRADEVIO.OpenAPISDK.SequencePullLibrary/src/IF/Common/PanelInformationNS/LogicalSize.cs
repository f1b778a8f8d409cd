/*
 * Holds the panel's logical size as an X and Y pair of strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// LogicalSize
    /// </summary>
    public class LogicalSize
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
}
