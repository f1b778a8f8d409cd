/*
 * Wraps a get-data request for a directory screen and adds a paging window. The 1-based Start in
 * the message becomes a 0-based StartIndex, and the conversion runs back the same way.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ディレクトリ画面の表示項目要求です。
    /// </summary>
    public class DirectoryScreenItemsRequest : PanelScreenDataRequest
    {
        private int m_StartIndex;
        private int m_Length;

        public DirectoryScreenItemsRequest(ReqGetData request)
            : base(request)
        {
            // The base constructor already reaches this override through its own Parse call, so
            // the paging fields are also set before this line.
            Parse(request);
        }

        public override ReqGetData ToReqGetData()
        {
            ReqGetData source = base.ToReqGetData();
            source.ObtainCondition = new ObtainCondition();
            // Example: StartIndex 10 and Length 5 are written as Start "11" and Length "5".
            source.ObtainCondition.Start = (m_StartIndex + 1).ToString();
            source.ObtainCondition.Length = m_Length.ToString();
            return source;
        }

        public override void Parse(ReqGetData source)
        {
            base.Parse(source);
            if (source.ObtainCondition != null)
            {
                // int.Parse throws on a missing or non-numeric Start or Length. Without an
                // ObtainCondition both values stay 0, which ToReqGetData writes back as Start "1"
                // and Length "0".
                m_StartIndex = int.Parse(source.ObtainCondition.Start) - 1;
                m_Length = int.Parse(source.ObtainCondition.Length);
            }
        }

        public int StartIndex
        {
            get { return m_StartIndex; }
        }

        public int Length
        {
            get { return m_Length; }
        }
    }
}
