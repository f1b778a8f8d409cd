/*
 * Holds a display control ID. Clone yields a separate holder whose ID can change independently.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// DisplayControl
    /// </summary>
    public class DisplayControl
    {
        public string ID { get; set; }

        public DisplayControl Clone()
        {
            return (DisplayControl)MemberwiseClone();
        }
    }
}
