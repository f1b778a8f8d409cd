/*
 * Pairs a PaperfoldMode and a PaperfoldValue under one Protect string. Clone is shallow, so both
 * child objects stay shared with the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Paperfold
    /// </summary>
    public class Paperfold
    {
        public string Protect { get; set; }
        public PaperfoldMode PaperfoldMode { get; set; }
        public PaperfoldValue PaperfoldValue { get; set; }

        public Paperfold Clone()
        {
            return (Paperfold)MemberwiseClone();
        }
    }
}
