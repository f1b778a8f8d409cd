/*
 * Groups DevReqManager objects so that callers can treat them as one, storing them in the untyped
 * CollectionBase list and casting back on each access. Each event here keeps no delegate of its
 * own. Its add and remove accessors pass the handler on to every manager in the list at that
 * moment, and StartReceiveEventControl and StopReceiveEventControl relay to each manager in list
 * order. The only shared state is the MFPLogInfo reference, which Add, Insert and the indexer
 * setter copy onto each non-null manager as it enters the list. Both the handler forwarding and
 * the log-info copy happen only at call time, so the working order is: set MFPLogInfo, add the
 * managers, subscribe to events, then start receiving.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// DevReqManagerのコレクション
    /// </summary>
    internal class DevReqManagerCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// MFPログ情報
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// 認証画面通知応答要求通知イベント
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // The handler is stored only on the managers. A manager added after this call never
            // receives it, and on an empty collection the subscription has no effect.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventAuthenticate += value;
                }
            }
            // Removal walks the current list. A manager taken out of the collection before this
            // runs keeps the handler.
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventAuthenticate -= value;
                }
            }
        }

        /// <summary>
        /// 画面取得要求通知イベント
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            // Same fan-out as EventAuthenticate: only managers already in the list receive the
            // handler.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetScreen += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetScreen -= value;
                }
            }
        }

        /// <summary>
        /// データ取得要求通知イベント
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            // Managers added later miss this handler; subscribe after the collection is filled.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetData += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetData -= value;
                }
            }
        }

        /// <summary>
        /// 制御データ取得要求通知イベント
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData
        {
            // Forwarded to the managers present now; later additions are not covered.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetControlData += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetControlData -= value;
                }
            }
        }

        /// <summary>
        /// 接続要求通知イベント
        /// </summary>
        public event ConnectEventHandler EventConnect
        {
            // As with the other events, the handler is attached per manager, and the collection
            // keeps no copy.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventConnect += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventConnect -= value;
                }
            }
        }

        /// <summary>
        /// 切断要求通知イベント
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            // Only managers in the list at this moment get the handler.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventDisconnect += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventDisconnect -= value;
                }
            }
        }

        /// <summary>
        /// アプリケーション設定取得要求通知イベント
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            // The handler goes to the managers present now, not to any added afterwards.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetApplicationConfiguration += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventGetApplicationConfiguration -= value;
                }
            }
        }

        /// <summary>
        /// ジョブ状態要求通知イベント
        /// </summary>
        public event JobStatusEventHandler EventJobStatus
        {
            // Per-manager subscription; a manager added after this call does not report to this
            // handler.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventJobStatus += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventJobStatus -= value;
                }
            }
        }

        /// <summary>
        /// オブジェクト削除要求通知イベント
        /// </summary>
        public event DeleteObjectEventHandler EventDeleteObject
        {
            // Forwarded once to each current manager.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventDeleteObject += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventDeleteObject -= value;
                }
            }
        }

        /// <summary>
        /// 印刷制限解除通知イベント
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation
        {
            // Forwarded to every manager in the list at this moment.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventSetPrintLimitation += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventSetPrintLimitation -= value;
                }
            }
        }

        /// <summary>
        /// ジョブ開始要求通知イベント
        /// </summary>
        public event StartJobEventHandler EventStartJob
        {
            // Only managers added before this call raise to this handler.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventStartJob += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventStartJob -= value;
                }
            }
        }

        /// <summary>
        /// カスタム通知メッセージ受信要求通知イベント
        /// </summary>
        public event NotifyCustomDataEventHandler EventNotifyCustomData
        {
            // Handler attached to each manager present now.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyCustomData += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyCustomData -= value;
                }
            }
        }

        /// <summary>
        /// セッション終了通知イベント
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            // Same per-manager forwarding as the other events.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyCloseScreen += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyCloseScreen -= value;
                }
            }
        }

        /// <summary>
        /// セッション終了要求通知イベント
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen
        {
            // Attached to current managers only.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventCloseScreen += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventCloseScreen -= value;
                }
            }
        }

        /// <summary>
        /// ジョブ開始要求確認応答通知イベント
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            // Forwarded to each manager in the list when subscribed.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventConfirmStartJob += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventConfirmStartJob -= value;
                }
            }
        }

        /// <summary>
        /// 画面データ受信要求通知イベント
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            // Managers added after this subscription do not get the handler.
            add
            {
                // 全DevReqManagerのコントロールから受信に登録する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyScreenData += value;
                }
            }
            remove
            {
                // 全DevReqManagerのコントロールから受信の登録を削除する

                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventNotifyScreenData -= value;
                }
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DevReqManagerCollection()
        {
        }

        /// <summary>
        /// すべてのコントロールから受信を開始する
        /// </summary>
        /// <param name="isCreateCache">キャッシュ情報取得フラグ</param>
        public void StartReceiveEventControl(
            bool isCreateCache)
        {
            // Managers start one at a time in list order, each with the same isCreateCache flag.
            // An exception from one manager ends the loop, so later managers are not started.
            foreach (DevReqManager devReqManager in List)
            {
                devReqManager.StartReceiveEventControl(
                    isCreateCache);
            }
        }

        /// <summary>
        /// すべてのコントロールから受信を終了する
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Stops in list order. As in the start loop, a manager that throws leaves the managers
            // after it still receiving.
            foreach (DevReqManager devReqManager in List)
            {
                devReqManager.StopReceiveEventControl();
            }
        }

        /// <summary>
        /// インデクサ
        /// </summary>
        public DevReqManager this[int index]
        {
            get
            {
                // The cast restores the typed view of the CollectionBase list. An index outside
                // 0..Count-1 throws ArgumentOutOfRangeException.
                return (DevReqManager)List[index];
            }

            set
            {
                // The replacement gets the current log info before it is stored. It gets none of
                // the handlers already subscribed through this collection, and the replaced
                // manager is left as it was.
                if (value != null)
                {
                    value.MFPLogInfo = m_MFPLogInfo;
                }

                List[index] = value;
            }
        }


        /// <summary>
        /// リストに追加
        /// </summary>
        public int Add(DevReqManager value)
        {
            // Log info is attached before storing. A null value skips this step and then reaches
            // CollectionBase, whose default validation throws ArgumentNullException.
            if (value != null)
            {
                value.MFPLogInfo = m_MFPLogInfo;
            }

            // Returns the zero-based position of the new entry, for example 0 for the first
            // manager added to an empty collection.
            return List.Add(value);
        }

        /// <summary>
        /// インデックスの確認
        /// </summary>
        public int IndexOf(DevReqManager value)
        {
            // Returns -1 when the manager is not in the list.
            return List.IndexOf(value);
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public void Insert(int index, DevReqManager value)
        {
            // Same log-info copy as Add. An index equal to Count appends, and an index beyond that
            // throws ArgumentOutOfRangeException.
            if (value != null)
            {
                value.MFPLogInfo = m_MFPLogInfo;
            }

            List.Insert(index, value);
        }

        /// <summary>
        /// 削除
        /// </summary>
        public void Remove(DevReqManager value)
        {
            // Only drops the entry; forwarded handlers and log info remain on the removed manager.
            // A manager that is not in the list makes CollectionBase throw ArgumentException.
            List.Remove(value);
        }


        /// <summary>
        /// 特定の値が含まれるか確認
        /// </summary>
        public bool Contains(DevReqManager value)
        {
            // Membership test over the current entries.
            return List.Contains(value);
        }

        /// <summary>
        /// セッターのみのプロパティ
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // Write-only. It updates only the value used by later Add, Insert and indexer calls,
            // and managers already in the list keep the log info they were given.
            set
            {
                m_MFPLogInfo = value;
            }
        }
    }
}
