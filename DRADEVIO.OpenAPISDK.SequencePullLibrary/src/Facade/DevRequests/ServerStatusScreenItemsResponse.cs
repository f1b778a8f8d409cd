/*
 * Extends the message screen response with a single flag, carried in the PollingEnd element, that
 * asks for polling to end. The flag is written only when Result is true and read only when the
 * element is present; otherwise it keeps its false default.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
    /// <summary>
    /// ServerStatusScreenItemsResponse クラス
    /// </summary>
    public class ServerStatusScreenItemsResponse : MessageScreenItemsResponse
    {
        /// <summary> ポーリング終了要求フラグ </summary>
        private bool m_PollingEnd;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ServerStatusScreenItemsResponse()
        {
            m_PollingEnd = false;
        }

        /// <summary>
        /// 本クラスの情報をResGetData型に構築を行います。
        /// </summary>
        /// <returns>本クラスの情報をセットしたResGetDataクラス</returns>
        public override ResGetData ToResGetData()
        {
            ResGetData target = base.ToResGetData();
            if (this.Result)
            {
                // This uses OAPConvert.OFFON rather than the ONOFF helper the other responses use;
                // Parse uses the same OFFON helper, so the flag round-trips.
                target.PollingEnd = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(this.m_PollingEnd);
            }
            return target;
        }

        /// <summary>
        /// パラメータとして受け取ったResGetData型クラスの情報を本クラスにセット
        /// </summary>
        /// <param name="source">構築元のResGetDataオブジェクト</param>
        public override void Parse(ResGetData source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            // The base parse runs first, so the message screen fields are filled before the
            // polling flag is read.
            base.Parse(source);
            if (source.PollingEnd != null)
            {
                m_PollingEnd = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(source.PollingEnd);
            }
        }

        /// <summary>
        /// ポーリング終了要求フラグを取得、もしくは設定
        /// </summary>
        public bool PollingEnd
        {
            get
            {
                return m_PollingEnd;
            }

            set
            {
                m_PollingEnd = value;
            }
        }
    }
}
