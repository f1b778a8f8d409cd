/*
 * Reports whether an HDD is installed, through an Installed string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.HDDNS
{
    /// <summary>
    /// HDD
    /// </summary>
    public class HDD
    {
        public string Installed { get; set; }

        /// <summary>
        /// Makes a shallow copy of the single Installed value.
        /// </summary>
        public HDD Clone()
        {
            return (HDD)MemberwiseClone();
        }
    }
}
