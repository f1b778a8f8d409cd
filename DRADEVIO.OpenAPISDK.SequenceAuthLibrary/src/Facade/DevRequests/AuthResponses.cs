/*
 * Defines a base response type and two concrete responses sent back to the device. AuthDevResponse
 * keeps a success flag and an error message and converts them to and from the common Result
 * element. Each subclass fixes its OpenAPI message name and wraps that Result in its own message;
 * the registration response also adds a screen. Parse methods read a received message back and
 * pass its Result part to the base. A static helper builds a failure Result for application
 * errors.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {
    /// <summary>
    /// 認証のMFPに対するレスポンスを提供するクラスです。
    /// </summary>
    public abstract class AuthDevResponse : IDevResponse {
        private bool m_Result;
        private string m_ErrorMessage;
        protected string m_MessageName;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public AuthDevResponse() {
            // A new response starts as failed, so ToResult reports an error unless Result is set
            // to true.
            m_Result = false;
        }
        /// <summary>
        /// OpenAPI添付クラスのResult情報に変換する。
        /// </summary>
        /// <returns></returns>
        public Result ToResult() {
            Result res = new Result();
            // ResultInfo
            res.ResultInfo = OAPConvert.ONOFF(Result);

            // On failure an ErrorInfo with code "1" is attached, carrying ErrorMessage as it
            // stands, which is null if it was never set. On success no ErrorInfo is written.
            if (!m_Result) {
                // ErrorInfo
                res.ErrorInfo = new ErrorInfo();
                res.ErrorInfo.Code = "1";
                res.ErrorInfo.Description = ErrorMessage;
            }

            return res;
        }
        /// <summary>
        /// OpenAPI添付クラスのResultを解析する。
        /// </summary>
        /// <param name="source">解析するResult</param>
        public void Parse(Result source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            // ErrorMessage is updated only on a failure that carries an ErrorInfo. Otherwise the
            // previous message stays, even when the new result is success.
            this.m_Result = OAPConvert.ONOFF(source.ResultInfo);
            if (!this.m_Result) {
                if (source.ErrorInfo != null) {
                    this.m_ErrorMessage = source.ErrorInfo.Description;
                }
            }
        }

        /// <summary>
        /// アプリケーションエラーを表すResult情報を作成します。
        /// </summary>
        /// <param name="description">エラー</param>
        /// <returns></returns>
        internal static Result GetNackResultByApplicationError(string description)
        {
            Result res = new Result();
            // Uses the literal "2" here rather than OAPConvert.ONOFF, together with error code
            // "1".
            res.ResultInfo = "2";

            res.ErrorInfo = new ErrorInfo();
            res.ErrorInfo.Code = "1";
            // Literal backslash characters separate the segments. For the description "timeout"
            // the text is Application Error\\Please try again later,\or contact a system
            // administrator.\\[Detail]\timeout.
            res.ErrorInfo.Description = "Application Error\\" +
                                        "\\" +
                                        "Please try again later,\\" +
                                        "or contact a system administrator." +
                                        "\\\\" +
                                        "[Detail]\\" + description;

            return res;
        }

        /// <summary>
        /// 正常に応答があったかどうか。
        /// </summary>
        public bool Result {
            // Setting this to true before ToResult means no ErrorInfo is written, whatever
            // ErrorMessage holds.
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// エラーメッセージ。
        /// </summary>
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        /// <summary>
        /// OpenAPIのメッセージ名。
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }
    }

    /// <summary>
    /// MFPへのパネル画面切替え通知のレスポンスを提供するクラスです。
    /// </summary>
    public class PanelScreenValidateResponse : AuthDevResponse {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public PanelScreenValidateResponse() {
            m_MessageName = "DevResExtNotifyScreenData";
        }
        /// <summary>
        /// OpenAPI添付クラスのパネル画面切替え通知応答情報に変換する。
        /// </summary>
        /// <returns></returns>
        public ResNotifyScreenData ToResNotifyScreenData() {
            ResNotifyScreenData result = new ResNotifyScreenData();

            // Only the common Result is carried in this response.
            result.Result = this.ToResult();

            return result;
        }
        /// <summary>
        /// OpenAPI添付クラスのパネル画面切替え通知応答情報を解析する。
        /// </summary>
        /// <param name="source">解析するResNotifyScreenData</param>
        public void Parse(ResNotifyScreenData source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            // Without a Result element the fields keep their values, so a freshly created response
            // stays failed.
            if (source.Result != null) {
                base.Parse(source.Result);
            }
        }
    }

    /// <summary>
    /// MFPへのユーザー登録画面取得のレスポンスを提供するクラスです。
    /// </summary>
    public class UserRegistrationScreenResponse : AuthDevResponse {
        private UserRegistrationScreen m_UserRegistrationScreen;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public UserRegistrationScreenResponse() {
            m_MessageName = "DevResExtGetScreen";
            // Starts with a new screen object, so UserRegistrationScreen is non-null until a
            // caller assigns null.
            m_UserRegistrationScreen = new UserRegistrationScreen();
        }
        /// <summary>
        /// OpenAPI添付クラスのユーザー登録画面取得応答情報に変換する。
        /// </summary>
        /// <returns></returns>
        public ResGetScreen ToResGetScreen() {
            ResGetScreen result = new ResGetScreen();
            result.Result = this.ToResult();
            // The screen is sent only on success; a failed response carries just the Result and
            // its ErrorInfo.
            if (this.Result) {
                // Screen情報
                result.Screen = PanelConvert.ToScreen((PanelScreen)this.m_UserRegistrationScreen);
            }

            return result;
        }
        /// <summary>
        /// OpenAPI添付クラスのユーザー登録画面取得応答情報を解析する。
        /// </summary>
        /// <param name="source">解析するResGetScreen</param>
        public virtual void Parse(ResGetScreen source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            if (source.Result != null) {
                base.Parse(source.Result);
            }

            if (source.Screen != null) {
                // The cast throws InvalidCastException if PanelConvert returns a screen of another
                // type. A missing Screen element keeps the current screen.
                m_UserRegistrationScreen = (UserRegistrationScreen)PanelConvert.ToPanelScreen(source.Screen);
            }
        }

        /// <summary>
        /// ユーザー登録画面。
        /// </summary>
        public UserRegistrationScreen UserRegistrationScreen {
            get { return m_UserRegistrationScreen; }
            set { m_UserRegistrationScreen = value;  }
        }
    }
}
