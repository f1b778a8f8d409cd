/*
 * Extends the selection-list request with a search keyword carried in ObtainCondition. Building
 * and parsing both delegate to the base class and then add or read the keyword.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class SearchSelectionListItemsRequest : SelectionListItemsRequest
    {
        private string m_Keyword;

        public SearchSelectionListItemsRequest(ReqGetControlData request)
            : base(request)
        {
            m_MessageName = "DevReqExtGetControlData";

            // Parse runs after the base constructor so that the keyword is read; this also runs
            // base.Parse on the same request again.
            Parse(request);
        }

        public override ReqGetControlData ToReqGetControlData()
        {
            ReqGetControlData res = base.ToReqGetControlData();

            // Relies on the base result having a non-null ObtainCondition; a null one would throw
            // NullReferenceException here.
            res.ObtainCondition.Keyword = m_Keyword;

            return res;
        }

        public override void Parse(ReqGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            base.Parse(source);

            // Without ObtainCondition, the keyword keeps its previous value, which is null on the
            // first parse.
            if (source.ObtainCondition != null)
            {
                m_Keyword = source.ObtainCondition.Keyword;
            }
        }

        public string Keyword
        {
            get { return m_Keyword; }
        }
    }
}
