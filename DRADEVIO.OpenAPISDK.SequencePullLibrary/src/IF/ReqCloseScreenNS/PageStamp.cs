/*
 * Groups the seven page stamp values without the Protect string of PrintSettingNS.PageStamp. Clone
 * is shallow, and PageStampOn, PageColor and several other children here have no Clone, so an
 * independent copy needs new child instances with Value set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PageStamp
    /// </summary>
    public class PageStamp
    {
        public PageStampOn PageStampOn { get; set; }
        public PagePosition PagePosition { get; set; }
        public PageStampCover PageStampCover { get; set; }
        public StartPageNo StartPageNo { get; set; }
        public StartChapterNo StartChapterNo { get; set; }
        public PageType PageType { get; set; }
        public PageColor PageColor { get; set; }

        public PageStamp Clone()
        {
            return (PageStamp)MemberwiseClone();
        }
    }
}
