/*
 * Holds two session settings as value types, a flag and a time in milliseconds, with Clone copying
 * both values and a typed Equals comparing them. Since neither field can be null, the comparison
 * needs no null handling for the fields.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// セッション設定クラス
    /// </summary>
    public class SessionSetting
    {
        /// <summary>自動番号確認
        /// true:する
        /// false: しない
        /// (1..1)</summary>
        private bool m_AutoNumberSetting;
        /// <summary>セッション中の最初の確認要求を送信するまでの時間
        /// 単位：ミリ秒
        /// (1..1)(デフォルト＝0)</summary>
        private long m_ConfirmSessionTimer;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SessionSetting()
        {
        }

        //クローン
        public SessionSetting Clone()
        {
            // A new object starts with false and 0 from the language defaults; both are then
            // overwritten with this object's values.
            SessionSetting tmp = new SessionSetting();
            tmp.AutoNumberSetting = this.m_AutoNumberSetting;
            tmp.ConfirmSessionTimer = this.m_ConfirmSessionTimer;
            return tmp;
        }
        //比較
        public bool Equals(SessionSetting obj)
        {
            // A null argument yields false.
            if (obj != null)
            {
                // Returns at the first differing field; for example, timers of 0 and 500 differ
                // even when both flags are true.
                if (!obj.AutoNumberSetting.Equals(m_AutoNumberSetting)) return false;
                if (!obj.ConfirmSessionTimer.Equals(m_ConfirmSessionTimer)) return false;
                return true;
            }
            return false;
        }
        /// <summary>自動番号確認
        /// true:する
        /// false: しない
        /// (1..1)プロパティ</summary>
        public bool AutoNumberSetting
        {
            get
            {
                return this.m_AutoNumberSetting;
            }
            set
            {
                this.m_AutoNumberSetting = value;
            }
        }
        /// <summary>セッション中の最初の確認要求を送信するまでの時間
        /// 単位：ミリ秒
        /// (1..1)(デフォルト＝0)プロパティ</summary>
        public long ConfirmSessionTimer
        {
            get
            {
                return this.m_ConfirmSessionTimer;
            }
            set
            {
                this.m_ConfirmSessionTimer = value;
            }
        }
    }
}
