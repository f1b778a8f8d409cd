/*
 * Extends the user authentication request with a screen ID that travels in the Screen element of
 * ReqAuthenticate. Each override runs the base conversion first and then handles only the Screen
 * part. ToReqAuthenticate adds the element to the base result, and Parse reads Screen.ID when it
 * is present.
 */
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class MultiLevelUserAuthenticateRequest : UserAuthenticateRequest
    {
        #region フィールド
        protected string m_ScreenID;
        #endregion

        #region メソッド

        /// <summary>
        /// A Screen element is always added, even when m_ScreenID is null.
        /// </summary>
        public override ReqAuthenticate ToReqAuthenticate()
        {
            ReqAuthenticate rs = base.ToReqAuthenticate();
            rs.Screen = new Screen();
            rs.Screen.ID = m_ScreenID;

            return rs;
        }

        /// <summary>
        /// Screen is read only after base.Parse has handled the rest of the message.
        /// </summary>
        public override void Parse(ReqAuthenticate source)
        {
            base.Parse(source);
            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
            }
        }

        #endregion

        #region プロパティ (編集不可)
        /// <summary>
        /// Null until a message with a Screen element has been parsed through the override.
        /// </summary>
        public string ScreenID
        {
            get { return m_ScreenID; }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="request">リクエスト要求オブジェクト</param>
        public MultiLevelUserAuthenticateRequest(ReqAuthenticate request)
            :
            base(request)
        {
            m_MessageName = "DevReqExtAuthenticate";
            // This call goes to the base Parse, not the override, so this line by itself does not
            // read Screen.ID.
            base.Parse(request);
        }

        #endregion
    }
}
