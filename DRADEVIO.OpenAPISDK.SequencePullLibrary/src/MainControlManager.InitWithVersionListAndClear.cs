/*
 * Replaces the device communication setting held by MainControlManager: the public initializer
 * checks its arguments, logs the incoming setting, wipes every existing pull object and manager,
 * and then applies the new setting with the Single receive-function-version type. If applying
 * fails, it clears the state a second time, so a half-built configuration is not left in place. It
 * then converts the error into an SDK library exception, logs it as fatal and rethrows it.
 * Clearing runs in a fixed order: stop the receive event control, dispose the player pull objects,
 * dispose the browser pull objects, release the managers, and finally empty the configuration
 * fields.
 */
using System;
using System.Linq;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DeviceCommunicationSettingIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using SequenceIF = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DevReqManagerNS = DRADEVIO.OpenAPISDK.SequencePullLibrary;
using PanelIF = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// MyOpenAPI連携コンポーネント制御クラス
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// デバイス通信設定を初期化する
        /// </summary>
        /// <param name="deviceCommunicationSetting"></param>
        /// <param name="receiveFunctionVersionList"></param>
        public void InitDeviceCommunicationSetting(
            DeviceCommunicationSettingIF.DeviceCommunicationSetting
                deviceCommunicationSetting,
            DeviceCommunicationSettingIF.ReceiveFunctionVersionList 
                receiveFunctionVersionList)
        {
            // The method name comes from reflection at run time, so this trace line always names
            // InitDeviceCommunicationSetting without a hard-coded string.
            SDKTrace.Trace(
                "Call "
                + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            #region 引数異常チェック
            // A null setting is rejected before anything is cleared, so the previously configured
            // pull objects and managers stay in place and keep working when this exception is
            // thrown.
            if ( deviceCommunicationSetting == null )
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // A null version list is accepted and passed on as null. Only a list whose
            // FunctionVersion is null is rejected. For example, passing null for the list
            // succeeds, while passing an empty list object with no FunctionVersion throws before
            // any state changes.
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            
            #endregion
            // The setting is serialized only after the null check, so XmlSerialize is never called
            // on a null reference here.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(),
                m_MFPLogInfo);

            // Clearing first means the old pull objects and managers are released before the new
            // setting is applied. The catch below clears again, so a failure partway through
            // leaves the manager fully empty rather than partly configured.
            try
            {
                // 初期化
                this.ClearDeviceCommunicationSetting();
                // デバイス通信情報により初期化
                this.SetDeviceCommunicationSetting(
                    deviceCommunicationSetting
                    , DeviceCommunicationSettingIF.ReceiveFunctionVersionType.Single
                    , receiveFunctionVersionList);
            }
            catch (Exception ex)
            {
                //初期化
                ClearDeviceCommunicationSetting();
                //MyOpenAPI連携ライブラリ例外化
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                //ログ出力
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                //例外送出
                throw sdkEx;
            }
        }


        /// <summary>
        /// デバイス通信設定初期化
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            //受信イベント開始制御停止
            StopReceiveEventControl();

            // == player pull ==

            if (m_MessagePullMain1_0 != null)
            {
                // Each pull object is disposed and then set to null. The null check in front of
                // each block lets this method run twice in a row, as it does on the failure path
                // of InitDeviceCommunicationSetting, without disposing anything a second time.
                m_MessagePullMain1_0.Dispose();
                m_MessagePullMain1_0 = null;
            }

            if (m_MessagePullMain1_1 != null)
            {
                m_MessagePullMain1_1.Dispose();
                m_MessagePullMain1_1 = null;
            }

            if (m_MessagePullMain2_0 != null)
            {
                m_MessagePullMain2_0.Dispose();
                m_MessagePullMain2_0 = null;
            }

            if (m_MessagePullMain2_1 != null)
            {
                m_MessagePullMain2_1.Dispose();
                m_MessagePullMain2_1 = null;
            }

            // The player versions are cleared in ascending order: 1.0 through 2.5, then 3.5 and
            // 3.6, then 4.0 and 4.5 through 4.13, skipping 4.11. Each field is handled the same
            // way, so a new version field needs its own block here to be released.
            if (m_MessagePullMain2_5 != null)
            {
                m_MessagePullMain2_5.Dispose();
                m_MessagePullMain2_5 = null;
            }

            if (m_MessagePullMain3_5 != null)
            {
                m_MessagePullMain3_5.Dispose();
                m_MessagePullMain3_5 = null;
            }

            if (m_MessagePullMain3_6 != null)
            {
                m_MessagePullMain3_6.Dispose();
                m_MessagePullMain3_6 = null;
            }

            if (m_MessagePullMain4_0 != null)
            {
                m_MessagePullMain4_0.Dispose();
                m_MessagePullMain4_0 = null;
            }

            if (m_MessagePullMain4_5 != null)
            {
                m_MessagePullMain4_5.Dispose();
                m_MessagePullMain4_5 = null;
            }

            if (m_MessagePullMain4_6 != null)
            {
                m_MessagePullMain4_6.Dispose();
                m_MessagePullMain4_6 = null;
            }

            if (m_MessagePullMain4_7 != null)
            {
                m_MessagePullMain4_7.Dispose();
                m_MessagePullMain4_7 = null;
            }

            if (m_MessagePullMain4_8 != null)
            {
                m_MessagePullMain4_8.Dispose();
                m_MessagePullMain4_8 = null;
            }

            if (m_MessagePullMain4_9 != null)
            {
                m_MessagePullMain4_9.Dispose();
                m_MessagePullMain4_9 = null;
            }

            if (m_MessagePullMain4_10 != null)
            {
                m_MessagePullMain4_10.Dispose();
                m_MessagePullMain4_10 = null;
            }

            if (m_MessagePullMain4_12 != null)
            {
                m_MessagePullMain4_12.Dispose();
                m_MessagePullMain4_12 = null;
            }

            if (m_MessagePullMain4_13 != null)
            {
                m_MessagePullMain4_13.Dispose();
                m_MessagePullMain4_13 = null;
            }

            // == browser pull ==

            if (m_MessagePullBrowserMain1_0 != null)
            {
                // The browser pull set differs from the player set. It has 1.5 and 4.1, and lacks
                // the 2.x, 4.6 and 4.7 entries. That makes thirteen browser fields against sixteen
                // player fields, each cleared independently.
                m_MessagePullBrowserMain1_0.Dispose();
                m_MessagePullBrowserMain1_0 = null;
            }

            if (m_MessagePullBrowserMain1_1 != null)
            {
                m_MessagePullBrowserMain1_1.Dispose();
                m_MessagePullBrowserMain1_1 = null;
            }

            if (m_MessagePullBrowserMain1_5 != null)
            {
                m_MessagePullBrowserMain1_5.Dispose();
                m_MessagePullBrowserMain1_5 = null;
            }

            if (m_MessagePullBrowserMain3_5 != null)
            {
                m_MessagePullBrowserMain3_5.Dispose();
                m_MessagePullBrowserMain3_5 = null;
            }

            if (m_MessagePullBrowserMain3_6 != null)
            {
                m_MessagePullBrowserMain3_6.Dispose();
                m_MessagePullBrowserMain3_6 = null;
            }

            if (m_MessagePullBrowserMain4_0 != null)
            {
                m_MessagePullBrowserMain4_0.Dispose();
                m_MessagePullBrowserMain4_0 = null;
            }

            if (m_MessagePullBrowserMain4_1 != null)
            {
                m_MessagePullBrowserMain4_1.Dispose();
                m_MessagePullBrowserMain4_1 = null;
            }

            if (m_MessagePullBrowserMain4_5 != null)
            {
                m_MessagePullBrowserMain4_5.Dispose();
                m_MessagePullBrowserMain4_5 = null;
            }

            if (m_MessagePullBrowserMain4_8 != null)
            {
                m_MessagePullBrowserMain4_8.Dispose();
                m_MessagePullBrowserMain4_8 = null;
            }

            if (m_MessagePullBrowserMain4_9 != null)
            {
                m_MessagePullBrowserMain4_9.Dispose();
                m_MessagePullBrowserMain4_9 = null;
            }

            if (m_MessagePullBrowserMain4_10 != null)
            {
                m_MessagePullBrowserMain4_10.Dispose();
                m_MessagePullBrowserMain4_10 = null;
            }

            if (m_MessagePullBrowserMain4_12 != null)
            {
                m_MessagePullBrowserMain4_12.Dispose();
                m_MessagePullBrowserMain4_12 = null;
            }

            if (m_MessagePullBrowserMain4_13 != null)
            {
                m_MessagePullBrowserMain4_13.Dispose();
                m_MessagePullBrowserMain4_13 = null;
            }

            //機能バージョンマネージャー解放
            m_FunctionVersionManager = null;
            //シーケンスマネージャー情報初期化
            m_SequenceManager = null;
            //ワークフロー要求マネージャーコレクション解放
            m_DevReqManagerCollection.Clear();
            //セッションマネージャ解放
            if (m_SessionManager != null)
            {
                // The session manager is the only non-pull field disposed here. The function
                // version, sequence and job managers are only set to null, and the two collections
                // are emptied, which requires both collections to be non-null.
                m_SessionManager.Dispose();
                m_SessionManager = null;
            }
            //ジョブマネージャ解放
            m_JobManager = null;
            //ジョブマネージャ辞書解放
            m_JobManagers.Clear();
            //コンフィグレーション
            m_Configuration.DeviceCommunicationSetting = null;
            // Both configuration fields are reset last, so after clearing, m_Configuration holds
            // neither the old setting nor its version list. This also requires m_Configuration
            // itself to be non-null.
            m_Configuration.ReceiveFunctionVersionList = null;
        }

    }
}
