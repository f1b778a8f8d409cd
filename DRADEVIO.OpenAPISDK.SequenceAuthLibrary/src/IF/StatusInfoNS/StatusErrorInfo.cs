/*
 * Bundles the outcome of a status query for error reporting: a process name and a status ID as
 * strings, plus optional Result and Fault objects. Clone copies the strings directly and clones
 * Result and Fault through their own Clone when they are present. Equals checks ProcessName,
 * StatusID, Result and Fault in that order and returns false at the first difference, treating two
 * nulls as a match for each field. Nothing ties the four together, so a status can carry a Result,
 * a Fault, both or neither.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS
{
    //******************************************************************************
    /// <summary>
    /// ステータスエラー情報
    /// </summary>
    /// <remarks>
    /// ステータスエラー情報
    ///   エラー情報を返す処理にて使用されます
    /// </remarks>
    //******************************************************************************
    public class StatusErrorInfo
    {
        //******************************************************************************
        //	private変数定義
        //******************************************************************************
        /// <summary>
        /// 処理名
        /// </summary>
        /// <remarks>処理名。</remarks>
        private string m_ProcessName;
        /// <summary>
        /// ステータスID
        /// </summary>
        /// <remarks>ステータスIDを返す処理にて返されるコードです。</remarks>
        private string m_StatusID;

        /// <summary>
        /// リザルト情報
        /// </summary>
        /// <remarks>SDK-IFがSDKアプリケーションへリザルト情報を返すためのパラメータです。</remarks>
        private Result m_Result;
        /// <summary>
        /// フォールト情報
        /// </summary>
        /// <remarks>SDK-IFがSDKアプリケーションへフォールト情報を返すためのパラメータです。</remarks>
        private Fault m_Fault;

        //******************************************************************************
        //	公開メソッド
        //******************************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// StatusErrorInfoクラスのインスタンスを初期化します。
        /// </remarks>
        public StatusErrorInfo()
        {
            // Result and Fault start absent. The string fields are also null by default, so a new
            // instance has no content at all.
            m_Result = null;
            m_Fault = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン結果</returns>
        public StatusErrorInfo Clone() {
            StatusErrorInfo clone = new StatusErrorInfo();
            // The two strings are immutable and can be assigned straight across.
            clone.ProcessName = this.m_ProcessName;
            clone.StatusID = this.m_StatusID;
            if (m_Result != null) {
                // The nested objects are cloned rather than shared, and each is cloned only when
                // present. A missing Result or Fault stays null in the clone.
                clone.Result = this.m_Result.Clone();
            }
            if (m_Fault != null) {
                clone.Fault = this.m_Fault.Clone();
            }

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
        public bool Equals(StatusErrorInfo obj) {

            // A null argument returns false without checking any field.
            if (obj != null) {
                // ProcessName
                if (m_ProcessName == null && obj.ProcessName != null ||
                    m_ProcessName != null && obj.ProcessName == null) { 
                    return false;
                }
                if (m_ProcessName != null && obj.ProcessName != null && 
                    !(obj.ProcessName.Equals(m_ProcessName))) { 
                    return false;
                }
                // StatusID
                if (m_StatusID == null && obj.StatusID != null ||
                    m_StatusID != null && obj.StatusID == null) { 
                    return false;
                }
                // Status IDs are compared as text, so "1" against "01" is a mismatch.
                if (m_StatusID != null && obj.StatusID != null && 
                    !(obj.StatusID.Equals(m_StatusID))) { 
                    return false;
                }
                // Result
                if (m_Result == null && obj.Result != null ||
                    m_Result != null && obj.Result == null) { 
                    return false;
                }
                // Result comparison is delegated to Result.Equals, called on the argument's
                // Result.
                if (m_Result != null && obj.Result != null && 
                    !(obj.Result.Equals(m_Result))) { 
                    return false;
                }
                // Fault
                if (m_Fault == null && obj.Fault != null ||
                    m_Fault != null && obj.Fault == null) { 
                    return false;
                }
                // Fault comparison likewise uses Fault.Equals. A status that has a Fault never
                // equals one without.
                if (m_Fault != null && obj.Fault != null && 
                    !(obj.Fault.Equals(m_Fault))) { 
                    return false;
                }
              // All four fields matched.
              return true;
            }
            return false;
        }

        ///***********************************************************************
        /// <summary>
        /// 処理名
        /// </summary>
        /// <remarks>処理名</remarks>
        ///***********************************************************************
        public string ProcessName
        {
        	get { return m_ProcessName;  }
        	set { m_ProcessName = value; }
        }
        ///***********************************************************************
        /// <summary>
        /// ステータスID
        /// </summary>
        /// <remarks>ステータスIDを返す処理にて返されるコードです。</remarks>
        ///***********************************************************************
        public string StatusID
        {
        	// Stored as given, with no format check.
        	get { return m_StatusID;  }
        	set { m_StatusID = value; }
        }
        ///***********************************************************************
        /// <summary>
        /// リザルト情報
        /// </summary>
        /// <remarks>リザルト情報</remarks>
        ///***********************************************************************
        public Result Result
        {
        	get { return m_Result;  }
        	set { m_Result = value; }
        }
        ///***********************************************************************
        /// <summary>
        /// フォールト情報
        /// </summary>
        /// <remarks>フォールト情報</remarks>
        ///***********************************************************************
        public Fault Fault
        {
        	get { return m_Fault;  }
        	set { m_Fault = value; }
        }
    }
}
