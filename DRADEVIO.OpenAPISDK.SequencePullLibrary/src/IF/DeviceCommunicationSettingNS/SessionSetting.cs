/*
 * Holds two session settings, an automatic numbering flag and a confirmation interval in
 * milliseconds, with Clone copying both fields and Equals comparing both values.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///	 セッション管理機能で使用する設定情報を管理するクラス
    /// </summary>
    public class SessionSetting
    {
        /// <summary>セッションIDの自動採番設定</summary>
        private bool m_AutoNumberSetting;

        /// <summary>セッション確認の間隔[ミリ秒]</summary>
        private long m_ConfirmSessionTimer;

        /// <summary>
        /// デフォルトコンストラクタ
        /// 
        /// <p>
        /// <b>説明</b><br>
        /// 各種設定項目を初期化する。
        /// </p>
        /// </summary>
        public SessionSetting()
        {
            // Nothing is assigned here, so a new instance has numbering off and an interval of 0
            // until the properties are set.
            return;
        }

        /// <summary>
        /// このクラスのインスタンスを複製した新しいクラスのインスタンスを生成します。
        /// </summary>
        /// <returns>複製された新しいクラスのインスタンス</returns>
        public SessionSetting Clone()
        {
            SessionSetting oClone = new SessionSetting();

            // Both fields are value types, so plain assignment gives a fully independent copy.
            oClone.m_AutoNumberSetting = this.m_AutoNumberSetting;
            oClone.m_ConfirmSessionTimer = this.m_ConfirmSessionTimer;

            return oClone;
        }


        /// <summary>
        /// 他の SessionSetting クラスのインスタンスが、
        /// 現在の SessionSetting クラスのインスタンスが同一であるかを判定します。 
        /// </summary>
        /// <param name="obj">判定の対象となるオブジェクト</param> 
        /// <returns>他の SessionSetting クラスのインスタンスと bool クラスが同一であるかを判定された結果</returns>
        public bool Equals(SessionSetting obj)
        {
            // A null argument is unequal; otherwise the flag is compared first and the interval
            // second, returning false on the first difference.
            if (obj != null)
            {
                if (!obj.AutoNumberSetting.Equals(this.m_AutoNumberSetting))
                {
                    return false;
                }
                if (!obj.ConfirmSessionTimer.Equals(this.m_ConfirmSessionTimer))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when obj is non-null and both values matched.
            return true;
        }


        /// <summary>セッションIDの自動採番設定</summary>
        public bool AutoNumberSetting
        {
            get
            {
                return m_AutoNumberSetting;
            }
            set
            {
                m_AutoNumberSetting = value;
            }
        }

        /// <summary>セッション確認の間隔[ミリ秒]</summary>
        public long ConfirmSessionTimer
        {
            // The interval is stored as given with no check, so 0 or a negative value is accepted.
            get
            {
                return m_ConfirmSessionTimer;
            }
            set
            {
                m_ConfirmSessionTimer = value;
            }
        }
    }
}
