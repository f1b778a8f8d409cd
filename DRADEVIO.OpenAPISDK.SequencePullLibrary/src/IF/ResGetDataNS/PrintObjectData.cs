/*
 * Holds TotalItem and EndFlag strings with a PrintObjectList. Clone is shallow, so both copies
 * share the same PrintObjectList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// PrintObjectData
    /// </summary>
    public class PrintObjectData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public PrintObjectList PrintObjectList { get; set; }

        public PrintObjectData Clone()
        {
            return (PrintObjectData)MemberwiseClone();
        }
    }
}
