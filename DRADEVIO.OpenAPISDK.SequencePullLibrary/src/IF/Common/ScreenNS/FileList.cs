/*
 * Describes a file list screen: its ListType, a CustomSetting, a DynamicLinkButton, and delete,
 * file link and select all buttons, each of which holds only an Entry string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// FileList
    /// </summary>
    public class FileList
    {
        public string ListType { get; set; }
        public IF.Common.CustomSettingNS.CustomSetting CustomSetting { get; set; }
        public IF.Common.LinkButtonNS.LinkButton DynamicLinkButton { get; set; }
        public DeleteButton DeleteButton { get; set; }
        public FileLinkButton FileLinkButton { get; set; }
        public SelectAllButton SelectAllButton { get; set; }
    }
}
