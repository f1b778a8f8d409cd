using MP = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppReqExtConfirmNS;
using MPSEQ = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppResExtConfirmNS;
using SQ = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using SQSEQ = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// 認証パラメータクラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter() { }

        #region 外部向けメソッド
        /// <summary>
        /// シーケンスSDKの認証入力データをMESSAGE SDKの入力データへの変換を行う
        /// </summary>
        /// <param name="input">シーケンスSDKの認証入力データオブジェクト</param>
        /// <returns>認証情報の内容で初期化されたMESSAGE SDKでの出力データオブジェクト</returns>
        public static MP.AppReqExtConfirm ToReqMessage(SQ.ReqConfirm input)
        {
            // 関連箇所の設定(プロパティの変換情報)
            string[,] _pairInfo = new string[3, 2]
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"}
                ,{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"}
                ,{"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

            // 出力オブジェクト生成
            MP.AppReqExtConfirm ret = new MP.AppReqExtConfirm();


            // 変換中に例外が発生した場合、呼び出し元に返す
            new CopyValue().CopyTo(true, _pairInfo, input, ret);

            // 出力オブジェクト生成
            return ret;
        }

        /// <summary>
        /// MESSAGE SDKの出力データをシーケンスSDKの出力データデータへの変換を行う
        /// </summary>
        /// <param name="input">MESSAGE SDKでの情報取得(認証)情報データオブジェクト</param>
        /// <returns>シーケンスSDKでの出力データオブジェクト</returns>
        public static SQSEQ.ResConfirm ToResSdkIF(MPSEQ.AppResExtConfirm input)
        {
            // 関連箇所の設定(プロパティの変換情報)
            string[,] _pairInfo = new string[2, 2]
            {
                {"AppResExtConfirm.Result","ResConfirm.Result"}
                ,{"AppResExtConfirm.Item","ResConfirm.Item"}
            };

            // 出力オブジェクト生成
            SQSEQ.ResConfirm ret = new SQSEQ.ResConfirm();

            // 変換中に例外が発生した場合、呼び出し元に返す
            new CopyValue().CopyTo(false, _pairInfo, input, ret);

            // 出力オブジェクト生成
            return ret;
        }
        #endregion
    }
}
