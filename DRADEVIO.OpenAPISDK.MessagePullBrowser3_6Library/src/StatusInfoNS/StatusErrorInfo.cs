/*
 * Groups a ProcessName and a StatusID string with an optional Result and an optional Fault. Clone
 * copies the strings and clones Result and Fault when they are set. Equals compares ProcessName,
 * StatusID, Result and Fault in that order, returning false at the first field that differs and
 * true only when all four match.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS
{
    /// <summary>
    /// [StatusErrorInfo]
    /// </summary> 
    public class StatusErrorInfo
    {
        /// <summary>
        /// ProcessNameフィールド
        /// </summary> 		
        private string m_ProcessName;

        /// <summary>
        /// StatusIDフィールド
        /// </summary> 		
        private string m_StatusID;

        /// <summary>
        /// Resultフィールド
        /// </summary> 		
        private Result m_Result;

        /// <summary>
        /// Faultフィールド
        /// </summary> 		
        private Fault m_Fault;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusErrorInfo()
        {
            // Result and Fault start null; the string fields default to null too.
            this.m_Result = null;
            this.m_Fault = null;

        }

        /// <summary>
        /// 値を複写したインスタンスを新規生成
        /// </summary>
        /// <returns>複写インスタンス</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo _Value = new StatusErrorInfo();
            // Strings are copied by reference, which suffices because they cannot be changed.
            _Value.ProcessName = this.m_ProcessName;
            _Value.StatusID = this.m_StatusID;
            // Each object field is cloned only when present, so a null Result or Fault stays null
            // in the copy.
            if (this.m_Result != null)
            {
                _Value.Result = m_Result.Clone();
            }
            if (this.m_Fault != null)
            {
                _Value.Fault = m_Fault.Clone();
            }

            return _Value;
        }

        /// <summary>
        /// インスタンスの値が等しいかどうか調査
        /// </summary>
        /// <param name="obj">調査を行うインスタンス</param>
        /// <returns>true：等しい、false：等しくない</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // A null argument returns false; every field pair then goes through the same two
            // checks.
            if (obj != null)
            {
                // First check: null on one side only is unequal. Second check: two non-null values
                // must be equal; two nulls pass both checks.
                if ((this.m_ProcessName == null && obj.ProcessName != null) || (this.m_ProcessName != null && obj.ProcessName == null))
                {
                    return false;
                }
                if (this.m_ProcessName != null && obj.ProcessName != null)
                {
                    if (!obj.ProcessName.Equals(this.m_ProcessName))
                    {
                        return false;
                    }
                }
                if ((this.m_StatusID == null && obj.StatusID != null) || (this.m_StatusID != null && obj.StatusID == null))
                {
                    return false;
                }
                if (this.m_StatusID != null && obj.StatusID != null)
                {
                    // String fields compare ordinally and case-sensitively, so StatusID "E1" and
                    // "e1" differ.
                    if (!obj.StatusID.Equals(this.m_StatusID))
                    {
                        return false;
                    }
                }
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                // Result and Fault use their own Equals, so their notion of equality carries over.
                if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                // Example: two instances with the same strings and Result, where only one has a
                // Fault, return false here.
                if ((this.m_Fault == null && obj.Fault != null) || (this.m_Fault != null && obj.Fault == null))
                {
                    return false;
                }
                if (this.m_Fault != null && obj.Fault != null)
                {
                    if (!obj.Fault.Equals(this.m_Fault))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// ProcessNameプロパティ
        /// </summary> 		
        public string ProcessName
        {
            get { return m_ProcessName; }
            set { m_ProcessName = value; }
        }

        /// <summary>
        /// StatusIDプロパティ
        /// </summary> 		
        public string StatusID
        {
            get { return m_StatusID; }
            set { m_StatusID = value; }
        }

        /// <summary>
        /// Resultプロパティ
        /// </summary> 		
        public Result Result
        {
            get { return m_Result; }
            // The setter stores the given Result itself, so the caller and this object share it
            // until Clone is used.
            set { m_Result = value; }
        }

        /// <summary>
        /// Faultプロパティ
        /// </summary> 		
        public Fault Fault
        {
            get { return m_Fault; }
            set { m_Fault = value; }
        }
    }
}
