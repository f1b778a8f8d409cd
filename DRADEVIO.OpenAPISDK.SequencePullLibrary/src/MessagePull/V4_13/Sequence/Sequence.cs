/*
 * Carries out device operations for the sequence library by forwarding them to the
 * MainControlManager held in m_Main and translating the results. GetDeviceInfo, Confirm and
 * ChangeScreen follow one pattern: build the request, set its FunctionVersion from m_Main's
 * communication settings, allocate an empty response and start a StatusInfo at TotalStatus "1".
 * Each then calls the matching AppReqExt method on m_Main and passes the status it returns to
 * AddErrorInfo. AddErrorInfo merges any non-"1" status and its error entries into the StatusInfo
 * the caller receives. GetDeviceInfo and Confirm fill their ref output only when the status is
 * still "1" afterwards.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert;

using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Sequence
{
    using AppReqExtGetDeviceInfoIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
    using AppResExtGetDeviceInfoIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
    using AppReqExtConfirmIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
    using AppResExtConfirmIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm;
    using AppReqExtChangeScreenIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
    using AppResExtChangeScreenIF = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen;




    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region 宣言

        /// <summary>
        /// メインへの参照
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull4_13Library.MainControlManager m_Main;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインへの参照</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessagePull4_13Library.MainControlManager main)
        {
            // メインへの参照
            this.m_Main = main;
        }

        #endregion

        #region メソッド

        #region メソッド（private）

        /// <summary>
        /// エラー情報の追加
        /// </summary>
        /// <param name="messageStatusInfo">MessagePullライブラリから受け取ったキューメッセージに格納されているエラー情報</param>
        /// <param name="sequenceStatusInfo">シーケンスライブラリで利用する戻り値（参照渡し）</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {

            //アプリから呼び出されたメソッド名がトレースログに記録される
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
            this.m_MFPLogInfo);

            // A null status, or one whose TotalStatus is "1", leaves sequenceStatusInfo untouched.
            // By contrast, a returned "2" is copied over, which later makes the callers'
            // Equals("1") check fail and skips their output conversion.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                //処理結果の設定（念のため）
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // When the status is not "1" but there is no error list, only TotalStatus is
                // carried over and no entries are added.
                if (messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // An existing list is kept and appended to, so entries already in
                    // sequenceStatusInfo stay ahead of the new ones.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        //初回の場合インスタンスを確保する
                        sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    //エラー情報は配列で複数格納されているので、１つずつコピーする
                    foreach (StatusErrorInfo statusErrorInfoOut in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Both sides are typed as object because AToB takes the target by ref, and
                        // a C# ref argument must be a variable of exactly the parameter's type.
                        object ConvertedstatusErrorInfoOut = (object)statusErrorInfoOut;
                        object ConvertedStatusErrorInfoIn = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();

                        //型変換（コピー）
                        bool convertResult = new CopyValue().AToB(ConvertedstatusErrorInfoOut, ref ConvertedStatusErrorInfoIn);
                        // An entry whose copy reports failure is skipped without any trace and
                        // without changing TotalStatus.
                        if (convertResult)
                        {

                            // The cast back recovers the SDK StatusErrorInfo created above, and
                            // the list receives the result of its Clone rather than that object
                            // itself.
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo ConvertedStatusErrorInfoRef
                                = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ConvertedStatusErrorInfoIn).Clone();

                            //レスポンスを格納する配列の末尾に追加する
                            sequenceStatusInfo.ErrorInfoList.Add(ConvertedStatusErrorInfoRef);
                        }
                    }
                }
            }
            // Results leave only through the ref parameter; the method returns nothing.
            return;
        }

        #endregion

        #region メソッド（override）

        /// <summary>
        /// 装置情報を取得する
        /// </summary>
        /// <param name="deviceInfo">装置情報（出力）</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //アプリから呼び出されたメソッド名がトレースログに記録される
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
            this.m_MFPLogInfo);

            // AppReqExtGetDeviceInfoの生成
            AppReqExtGetDeviceInfoIF input = new AppReqExtGetDeviceInfoIF();
            input.FunctionVersion = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS.FunctionVersion();
            // The function version is taken straight from m_Main's device communication settings
            // for every request, and a null link anywhere in that chain throws
            // NullReferenceException.
            input.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Clone(); //装置通信情報から移植

            // テキスト部の領域確保
            AppResExtGetDeviceInfoIF outmsg = new AppResExtGetDeviceInfoIF();

            // 戻り値の領域確保と初期値設定
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts as "1", and AddErrorInfo overwrites it only when the device
            // reports another status.
            statusInfo.TotalStatus = "1";

            //API実行
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(input, ref outmsg), ref statusInfo);

            // 処理結果の取得とその反映（正常のみ更新）
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // On any non-"1" status, deviceInfo is left as the caller passed it, so a failed
                // call never hands back a partly filled response.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(outmsg);

            }

            // Callers judge success by TotalStatus "1" and read the details from ErrorInfoList
            // when it is set.
            return statusInfo;
        }

        /// <summary>
        /// 確認を行う
        /// </summary>
        /// <param name="reqConfirm">リクエスト（入力）</param>
        /// <param name="resConfirm">レスポンス（出力）</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //アプリから呼び出されたメソッド名がトレースログに記録される
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
            this.m_MFPLogInfo);

            // AppReqExtConfirmの生成
            AppReqExtConfirmIF input = ConfirmParameter.ToReqMessage(reqConfirm);
            input.FunctionVersion = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS.FunctionVersion();
            // FunctionVersion is set after the conversion, so the configured value replaces
            // whatever ToReqMessage left in that member.
            input.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Clone(); //装置通信情報から移植

            // テキスト部の領域確保
            AppResExtConfirmIF outmsg = new AppResExtConfirmIF();

            // 戻り値の領域確保と初期値設定
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means a null status from m_Main counts as success, because
            // AddErrorInfo then changes nothing.
            statusInfo.TotalStatus = "1";

            //API実行
            AddErrorInfo(this.m_Main.AppReqExtConfirm(input, ref outmsg), ref statusInfo);

            // 処理結果の取得とその反映（正常のみ更新）
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced by a fresh conversion of outmsg only on success;
                // otherwise the caller's object is kept.
                resConfirm = ConfirmParameter.ToResSdkIF(outmsg);

            }

            // The same StatusInfo reports both the device result and any copied error entries.
            return statusInfo;
        }


        /// <summary>
        /// 画面操作を行う
        /// </summary>
        /// <param name="reqChangeScreen">リクエスト（入力）</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            //アプリから呼び出されたメソッド名がトレースログに記録される
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
            this.m_MFPLogInfo);

            // AppReqExtChangeScreenの生成
            AppReqExtChangeScreenIF input = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            input.FunctionVersion = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS.FunctionVersion();
            // As in the other methods, the function version comes from m_Main's settings after the
            // conversion and overrides the converted value.
            input.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Clone(); //装置通信情報から移植

            // テキスト部の領域確保
            AppResExtChangeScreenIF outmsg = new AppResExtChangeScreenIF();

            // 戻り値の領域確保と初期値設定
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Success is assumed until the device reports an error status.
            statusInfo.TotalStatus = "1";

            //API実行
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(input, ref outmsg), ref statusInfo);

            // ChangeScreen has no output parameter, so whatever m_Main writes into outmsg goes no
            // further and only the status reaches the caller.
            return statusInfo;
        }
        #endregion

        #endregion
    }
}
