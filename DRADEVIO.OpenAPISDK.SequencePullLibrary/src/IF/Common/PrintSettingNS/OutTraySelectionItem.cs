/*
 * Links an OutTray to its OutTrayModeList and carries no other data.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutTraySelectionItem
    /// </summary>
    public class OutTraySelectionItem
    {
        public OutTrayModeList OutTrayModeList { get; set; }
    }
}
