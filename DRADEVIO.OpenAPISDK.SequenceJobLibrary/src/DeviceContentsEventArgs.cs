using System;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    #region DeviceContentsイベント関連

    /// <summary>
    /// ジョブログ情報取得通知イベントの引数を格納するクラスです。
    /// </summary>
    public class NotifyJobLogStatusEventArgs : EventArgs
    {
        #region メンバ宣言

        /// <summary>通知ﾒｯｾｰｼﾞのDradeVio拡張仕様のﾊﾞｰｼﾞｮﾝ情報</summary>
        public FunctionVersion FunctionVersion;
        /// <summary>IPｱﾄﾞﾚｽ</summary>
        public string IPAddress;
	    /// <summary>ｱﾌﾟﾘｹｰｼｮﾝに通知された結果情報</summary>
        public RptNotifyJobLogStatus Report;

        #endregion
    }

    /// <summary>ジョブログ情報取得通知イベント用のデリゲート</summary>
    public delegate void NotifyJobLogStatusEventHandler(object sender, NotifyJobLogStatusEventArgs e);

    #endregion
}
