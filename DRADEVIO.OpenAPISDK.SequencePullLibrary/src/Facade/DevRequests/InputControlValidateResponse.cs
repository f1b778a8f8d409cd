/*
 * Carries the outcome of an input validation back as a ResGetData message, and the inherited
 * Result flag decides which block is written. On failure it writes a ReturnScreen whose type comes
 * from the return-to-input flag and clears DisplayControl. On success it writes a DisplayControl
 * holding the target control ID. Parse reads the two blocks independently and changes a field only
 * when the matching element and its value are present, so otherwise the field keeps its earlier
 * value.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

    /// <summary>
    /// InputControlValidate　レスポンスクラス
    /// </summary>
    public class InputControlValidateResponse : CustomSettingScreenItemsResponse
    {
        /// <summary> 表示対象コントロールID </summary>
        private string m_DisplayControlID;

        /// <summary>入力値が不正な場合に入力コントロールを表示するかどうかのフラグ</summary>
        private bool m_RetrunInputScreenAfterInvalidError;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InputControlValidateResponse()
        {
            // Both defaults survive Parse when the message lacks the matching element; a success
            // response sends a null display ID unless one is set.
            m_RetrunInputScreenAfterInvalidError = false;
            m_DisplayControlID = null;
        }

        /// <summary>
        /// 本クラスの情報をResGetData型に構築を行います。
        /// </summary>
        /// <returns>本クラスの情報をセットしたResGetDataクラス</returns>
        public override ResGetData ToResGetData()
        {
            ResGetData target = base.ToResGetData();

            if (!this.Result)
            {
                target.ReturnScreen = new ReturnScreen();
                // OAPConvert.ONOFF turns the bool flag into the wire value, and Parse uses the
                // same helper in the other direction, so the flag round-trips.
                target.ReturnScreen.Type = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(this.m_RetrunInputScreenAfterInvalidError);
                // DisplayControl is set to null explicitly, so a failed validation never sends a
                // display target even if the base result had one.
                target.DisplayControl = null;
            }
            else
            {
                target.DisplayControl = new DisplayControl();
                target.DisplayControl.ID = this.m_DisplayControlID;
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

            base.Parse(source);
            if (source.DisplayControl != null)
            {
                if (source.DisplayControl.ID != null)
                {
                    this.m_DisplayControlID = source.DisplayControl.ID;
                }
            }

            if (source.ReturnScreen != null)
            {
                if (source.ReturnScreen.Type != null)
                {
                    this.m_RetrunInputScreenAfterInvalidError = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(source.ReturnScreen.Type);
                }
            }
        }
        /// <summary>
        /// 表示対象コントロールIDを取得
        /// </summary>
        public string DisplayControlID
        {
            get
            {
                return this.m_DisplayControlID;
            }

            set
            {
                this.m_DisplayControlID = value;
            }
        }

        /// <summary>
        /// 入力値が不正な場合に入力コントロールを表示するかどうかのフラグを取得し、設定します。
        /// </summary>
        public bool RetrunInputScreenAfterInvalidError
        {
            get
            {
                return this.m_RetrunInputScreenAfterInvalidError;
            }

            set
            {
                this.m_RetrunInputScreenAfterInvalidError = value;
            }
        }
    }
}
