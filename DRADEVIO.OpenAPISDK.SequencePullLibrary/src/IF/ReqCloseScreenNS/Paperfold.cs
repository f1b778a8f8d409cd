/*
 * Pairs a PaperfoldMode and a PaperfoldValue without a Protect string. Clone is shallow, so both
 * child objects stay shared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Paperfold
    /// </summary>
    public class Paperfold
    {
        public PaperfoldMode PaperfoldMode { get; set; }
        public PaperfoldValue PaperfoldValue { get; set; }

        public Paperfold Clone()
        {
            return (Paperfold)MemberwiseClone();
        }
    }
}
