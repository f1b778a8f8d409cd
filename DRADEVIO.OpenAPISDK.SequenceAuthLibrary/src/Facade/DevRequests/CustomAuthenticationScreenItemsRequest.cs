/*
 * Request for custom authentication screen items that adds nothing to PanelScreenDataRequest;
 * building and parsing the message both go to the base class, after a null check here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using SequencePanelLibrary = DRADEVIO.OpenAPISDK.SequencePanelLibrary;

    /// <summary>
    /// カスタム認証画面項目リクエストを表します。
    /// </summary>
    public class CustomAuthenticationScreenItemsRequest : PanelScreenDataRequest
    {
        #region メソッド

        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="request">デバイスから受けたリクエスト。</param>
        public CustomAuthenticationScreenItemsRequest(IF.ReqGetDataNS.ReqGetData request) : base(request)
        {
            // The request is passed to the base constructor and then parsed again through the
            // override below.
            this.Parse(request);
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns>作成したインスタンス。</returns>
        public override IF.ReqGetDataNS.ReqGetData ToReqGetData()
        {
            IF.ReqGetDataNS.ReqGetData dest = base.ToReqGetData();

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public override void Parse(IF.ReqGetDataNS.ReqGetData source)
        {
            // The null check runs before base.Parse, so a null message throws
            // ArgumentNullException from this class whatever the base class does with null.
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            base.Parse(source);
        }

        #endregion
    }
}
