/*
 * Holds only the panel's current language, as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// PanelLanguageSetting
    /// </summary>
    public class PanelLanguageSetting
    {
        public string CurrentLanguage { get; set; }
    }
}
