/*
 * Groups a screen's identifier, type and messages with its link-button, directory, file-list and
 * polling objects. Clone copies member-wise, so the copy shares those child objects and a change
 * made through either instance shows in both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Screen
    /// </summary>
    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public LinkButtonList LinkButtonList { get; set; }
        public Directory Directory { get; set; }
        public FileList FileList { get; set; }
        public Polling Polling { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }

        public Screen Clone()
        {
            return (Screen)MemberwiseClone();
        }
    }
}
