/*
 * Describes one job in a counter notification with four strings: its type, its job number, the
 * remaining continuation count and the error count. Clone copies all four into a fresh instance.
 * Equals compares them in the order Type, JobID, ContinueStatus, ErrorStatus and returns false at
 * the first mismatch. Counts are stored as text, so nothing here adds, parses or range-checks
 * them.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    //*************************************************************************
    /// <summary>
    /// 実行ジョブ情報
    /// </summary>
    /// <remarks>
    /// 実行ジョブ情報
    /// </remarks>
    //*************************************************************************
    public class NotifyJobInfo
    {
        //	private変数定義
        /// <summary>
        /// ジョブ種別
        /// </summary>
        /// <remarks>どのジョブがエラーしたかを通知するための情報。"print"、"copy"、"scan"、"fax"のいずれかである。</remarks>
        private string m_Type;
        /// <summary>
        /// ジョブNO
        /// </summary>
        /// <remarks>ジョブを識別するための情報。</remarks>
        private string m_JobID;
        /// <summary>
        /// 残り継続枚数
        /// </summary>
        /// <remarks>残り継続枚数</remarks>
        private string m_ContinueStatus;
        /// <summary>
        /// エラー枚数
        /// </summary>
        /// <remarks>エラー枚数</remarks>
        private string m_ErrorStatus;

        //	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// NotifyJobInfoクラスのインスタンスを初期化します。
        /// </remarks>
        public NotifyJobInfo()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>NotifyJobInfoクラスのインスタンス</returns>
        public NotifyJobInfo Clone() {
            NotifyJobInfo clone = new NotifyJobInfo();
            // Strings are immutable, so each assignment gives the clone its own value and no
            // further copying is needed.
            clone.Type = this.m_Type;
            clone.JobID = this.m_JobID;
            clone.ContinueStatus = this.m_ContinueStatus;
            clone.ErrorStatus = this.m_ErrorStatus;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(NotifyJobInfo obj) {

            // A null argument returns false. A field pair counts as matching when both are null or
            // both are ordinally equal strings.
            if (obj != null) {
                // Type
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null) { 
                    return false;
                }
                // Job types are compared case-sensitively, so "print" against "Print" is a
                // mismatch.
                if (m_Type != null && obj.Type != null && 
                    !(obj.Type.Equals(m_Type))) { 
                    return false;
                }
                // JobID
                if (m_JobID == null && obj.JobID != null ||
                    m_JobID != null && obj.JobID == null) { 
                    return false;
                }
                // JobID is compared as text, so "7" and "007" name different jobs to this check.
                if (m_JobID != null && obj.JobID != null && 
                    !(obj.JobID.Equals(m_JobID))) { 
                    return false;
                }
                // ContinueStatus
                if (m_ContinueStatus == null && obj.ContinueStatus != null ||
                    m_ContinueStatus != null && obj.ContinueStatus == null) { 
                    return false;
                }
                // Counts compare as strings, so "0" against an empty string or against null is a
                // mismatch.
                if (m_ContinueStatus != null && obj.ContinueStatus != null && 
                    !(obj.ContinueStatus.Equals(m_ContinueStatus))) { 
                    return false;
                }
                // ErrorStatus
                if (m_ErrorStatus == null && obj.ErrorStatus != null ||
                    m_ErrorStatus != null && obj.ErrorStatus == null) { 
                    return false;
                }
                if (m_ErrorStatus != null && obj.ErrorStatus != null && 
                    !(obj.ErrorStatus.Equals(m_ErrorStatus))) { 
                    return false;
                }
                // All four fields matched.
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// ジョブ種別
        /// </summary>
        /// <remarks>ジョブ種別</remarks>
        ///***************************************************************************
        public string Type
        {
        	// Returned as stored. Nothing limits it to the job kinds listed in the field's remark.
        	get { return m_Type;  }
        	set { m_Type = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// ジョブNO
        /// </summary>
        /// <remarks>ジョブNO</remarks>
        ///***************************************************************************
        public string JobID
        {
        	get { return m_JobID;  }
        	set { m_JobID = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 残り継続枚数
        /// </summary>
        /// <remarks>残り継続枚数</remarks>
        ///***************************************************************************
        public string ContinueStatus
        {
        	// Free text. A caller that wants a number must parse it and handle null, empty or
        	// non-numeric values.
        	get { return m_ContinueStatus;  }
        	set { m_ContinueStatus = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// エラー枚数
        /// </summary>
        /// <remarks>エラー枚数</remarks>
        ///***************************************************************************
        public string ErrorStatus
        {
        	get { return m_ErrorStatus;  }
        	set { m_ErrorStatus = value; }
        }
    }
}
