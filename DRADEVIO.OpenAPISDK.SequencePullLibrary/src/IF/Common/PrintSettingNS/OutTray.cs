/*
 * Holds an out tray Value and Protect string with an OutTraySelectionItem. Clone is shallow, so
 * original and clone share that selection item.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutTray
    /// </summary>
    public class OutTray
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public OutTraySelectionItem OutTraySelectionItem { get; set; }

        public OutTray Clone()
        {
            return (OutTray)MemberwiseClone();
        }
    }
}
