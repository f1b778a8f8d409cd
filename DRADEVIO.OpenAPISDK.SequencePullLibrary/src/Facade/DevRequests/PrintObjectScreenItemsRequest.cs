/*
 * Wraps a print object screen request and reads the range of items requested from ObtainCondition.
 * Start is one-based in the message while StartIndex is zero-based, so Parse subtracts one and
 * ToReqGetData adds it back. When the message has no ObtainCondition, StartIndex and Length both
 * stay 0.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using System;
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    /// <summary>
    /// PrintObjectScreenItemsRequest クラス
    /// </summary>
    public class PrintObjectScreenItemsRequest : PanelScreenDataRequest
    {
        /// <summary> 開始番号 </summary>
        private int m_StartIndex;

        /// <summary> 長さ </summary>
        private int m_Length;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">受信メッセージデータオブジェクト</param>
        public PrintObjectScreenItemsRequest(ReqGetData request)
            : base(request)
        {
            Parse(request);
        }

        /// <summary>
        /// 本クラスの情報をReqGetData型に構築を行います。
        /// </summary>
        /// <returns>本クラスの情報をセットしたReqGetDataクラス</returns>
        public override ReqGetData ToReqGetData()
        {
            ReqGetData source = base.ToReqGetData();
            source.ObtainCondition = new ObtainCondition();
            // Converts back to the one-based wire form: StartIndex 0 is sent as "1", and
            // StartIndex 9 as "10".
            source.ObtainCondition.Start = (m_StartIndex + 1).ToString();
            // Length is sent unchanged, with no offset.
            source.ObtainCondition.Length = m_Length.ToString();
            return source;
        }

        /// <summary>
        /// パラメータとして受け取ったReqGetData型クラスの情報を本クラスにセット
        /// </summary>
        /// <param name="source">構築元のReqGetDataオブジェクト</param>
        public override void Parse(ReqGetData source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            base.Parse(source);

            if (source.ObtainCondition != null)
            {
                // Start "1" becomes index 0. int.Parse throws if Start or Length is null or not
                // numeric, so both must be present whenever ObtainCondition is.
                m_StartIndex = int.Parse(source.ObtainCondition.Start)-1;
                m_Length = int.Parse(source.ObtainCondition.Length);
            }
        }

        /// <summary>
        /// 開始番号を取得
        /// </summary>
        public int StartIndex
        {
            get
            {
                return m_StartIndex;
            }
        }

        /// <summary>
        /// 長さを取得
        /// </summary>
        public int Length
        {
            get
            {
                return m_Length;
            }
        }
    }
}
