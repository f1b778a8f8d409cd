/*
 * Extends the selection list request with a search keyword. Parse reads everything the base
 * request reads and then the keyword from ObtainCondition. ToReqGetControlData builds the base
 * request and adds the keyword to it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 選択項目の候補の検索要求内容をあらわします。
    /// </summary>
    public class SearchSelectionListItemsRequest : SelectionListItemsRequest
    {
        private string m_Keyword;

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="request">Open APIから通知された検索要求情報</param>
        public SearchSelectionListItemsRequest(IF.ReqGetControlDataNS.ReqGetControlData request)
            : base(request)
        {
            m_MessageName = "DevReqExtGetControlData";
            // Parse is virtual, so the base constructor's own call has already dispatched to this
            // override; this call reads the same request once more.
            Parse(request);
        }

        /// <summary>
        /// 検索キーワードを含むIF.ReqGetControlDataNSオブジェクトに変換します。
        /// </summary>
        public override IF.ReqGetControlDataNS.ReqGetControlData ToReqGetControlData()
        {
            IF.ReqGetControlDataNS.ReqGetControlData req = base.ToReqGetControlData();
            // The base method always creates ObtainCondition, so the keyword can be set without a
            // null check.
            req.ObtainCondition.Keyword = m_Keyword;
            return req;
        }

        /// <summary>
        /// IF.ReqGetControlDataNSオブジェクトから検索キーワードを含む内容を取り込みます。
        /// </summary>
        /// <param name="source">要求の内容を含むIF.ReqGetControlDataNSオブジェクト</param>
        public override void Parse(IF.ReqGetControlDataNS.ReqGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            base.Parse(source);

            if (source.ObtainCondition != null)
            {
                // Without ObtainCondition the keyword stays as it was, which is null for a new
                // instance.
                m_Keyword = source.ObtainCondition.Keyword;
            }
        }

        /// <summary>
        /// 検索キーワードを取得します。
        /// </summary>
        public string Keyword
        {
            get { return m_Keyword; }
        }
    }
}
