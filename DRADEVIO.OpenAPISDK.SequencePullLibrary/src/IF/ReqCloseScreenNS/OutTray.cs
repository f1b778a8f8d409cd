/*
 * Holds only an out tray Value, unlike PrintSettingNS.OutTray with its selection item.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// OutTray
    /// </summary>
    public class OutTray
    {
        public string Value { get; set; }

        public OutTray Clone()
        {
            return (OutTray)MemberwiseClone();
        }
    }
}
