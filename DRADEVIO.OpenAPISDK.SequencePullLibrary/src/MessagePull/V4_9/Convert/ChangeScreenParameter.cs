using MP = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppReqExtChangeScreenNS;
using SQ = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// 画面遷移パラメータクラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        #region コンストラクタ
        /// <summary>
        /// ChangeScreenParameterの新しい空インスタンスを初期化
        /// </summary>
        private ChangeScreenParameter() { }

        #endregion

        #region 外部向けメソッド
        /// <summary>
        /// シーケンスSDKの入力データをMESSAGE SDKの入力データへの変換を行う
        /// </summary>
        /// <param name="input">シーケンスSDKでの入力データオブジェクト</param>
        /// <returns>デバイス情報の内容で初期化されたMESSAGE SDKでの出力データオブジェクト</returns>
        public static MP.AppReqExtChangeScreen ToReqMessage(SQ.ReqChangeScreen input)
        {
            // 関連箇所の設定(プロパティの変換情報)
            string[,] _pairInfo = new string[3, 2]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"}
                ,{"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"}
                ,{"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            // 出力オブジェクト生成
            MP.AppReqExtChangeScreen ret = new MP.AppReqExtChangeScreen();

            // 変換中に例外が発生した場合、呼び出し元に返す
            new CopyValue().CopyTo(true, _pairInfo, input, ret);

            // 出力オブジェクト生成
            return ret;
        }
        #endregion
    }
}
