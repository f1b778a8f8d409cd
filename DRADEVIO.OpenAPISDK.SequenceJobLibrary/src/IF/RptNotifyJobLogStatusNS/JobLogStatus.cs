/*
 * Holds the status of a job log entry as two strings, a state and a progress rate, with Clone
 * copying both and a typed Equals comparing them. Both are kept as text, so the code never
 * interprets the state or checks that the rate is a number or in range; "50" and "50.0" compare as
 * different.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS
{
    /// <summary>
    /// JobLogStatus
    /// ジョブログのステータスを表すクラス
    /// </summary>
    public class JobLogStatus
    {
        /// <summary>印刷ジョブ状態 (1)</summary>
        private string m_State;
        /// <summary>印刷ジョブ状態が「Processing」の場合の進捗率 (1)</summary>
        private string m_ProgressRate;

        /// <summary>
        /// JobLogStatus
        /// メンバの初期化を行います。
        /// </summary>
        public JobLogStatus()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public JobLogStatus Clone()
        {
            // Sharing the string references is enough for an independent copy because strings are
            // immutable.
            JobLogStatus tmp = new JobLogStatus();
            tmp.State = this.m_State;
            tmp.ProgressRate = this.m_ProgressRate;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(JobLogStatus obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // For State, null on both sides passes, null on one side fails, and otherwise the
                // text must match ordinally, so "Processing" and "processing" differ.
                if ((this.m_State == null && obj.State != null) ||
                    (this.m_State != null && obj.State == null))
                {
                    return false;
                }
                else if (this.m_State != null && 
                         obj.State != null && 
                         !obj.State.Equals(this.m_State))
                {
                    return false;
                }

                // ProgressRate is compared whatever the state is, so two objects with the same
                // state but different rates are unequal.
                if ((this.m_ProgressRate == null && obj.ProgressRate != null) ||
                    (this.m_ProgressRate != null && obj.ProgressRate == null))
                {
                    return false;
                }
                else if (this.m_ProgressRate != null && 
                         obj.ProgressRate != null && 
                         !obj.ProgressRate.Equals(this.m_ProgressRate))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        
        /// <summary>印刷ジョブ状態 (1)プロパティ</summary>
        public string State
        {
            get
            {
                return this.m_State;
            }
            set
            {
                this.m_State = value;
            }
        }
        /// <summary>印刷ジョブ状態が「Processing」の場合の進捗率 (1)プロパティ</summary>
        public string ProgressRate
        {
            get
            {
                return this.m_ProgressRate;
            }
            set
            {
                this.m_ProgressRate = value;
            }
        }
        
    }
}
