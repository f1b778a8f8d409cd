/*
 * Records an error status as a process name, a status ID and optional Result and Fault objects.
 * Clone copies the two strings by reference and replaces Result and Fault with their own Clone
 * results, so the copy shares no Result or Fault reference with the original. Equals compares
 * process name, status ID, result and fault in that order and returns false at the first
 * difference; any field null on both sides counts as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FaultNS;


namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS
{
    public class StatusErrorInfo
    {
        #region フィールド

        /// <summary>
        /// Plain strings, null until set and compared as exact, case-sensitive text.
        /// </summary>
        private string m_ProcessName;
        private string m_StatusID;
        /// <summary>
        /// Child objects; null means absent, and Clone and Equals check this before calling into
        /// them.
        /// </summary>
        private Result m_Result;
        private Fault m_Fault;

        #endregion

        #region アクセサ

        /// <summary>
        /// ProcessName:プロセス名
        /// </summary>
        public string ProcessName
        {
            get
            {
                return m_ProcessName;
            }
            set
            {
                m_ProcessName = value;
            }
        }

        /// <summary>
        /// StatusID:ステータスID
        /// </summary>
        public string StatusID
        {
            get
            {
                return m_StatusID;
            }
            set
            {
                m_StatusID = value;
            }
        }

        /// <summary>
        /// Result:処理結果（Resultクラスのインスタンス設定）
        /// </summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// Fault:原因（Faultクラスのインスタンス設定）
        /// </summary>
        public Fault Fault
        {
            get
            {
                return m_Fault;
            }
            set
            {
                m_Fault = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusErrorInfo()
        {
            // Only the two object fields are set here, and only to their default null; the strings
            // are also null by default.
            m_Result = null;
            m_Fault = null;
        }

        /// <summary>
        /// 本クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>ステータス情報クラスのインスタンス</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo obj = new StatusErrorInfo();

            // Strings are shared as is, since they cannot be changed in place.
            obj.ProcessName = m_ProcessName;
            obj.StatusID = m_StatusID;

            // A null Result or Fault is skipped and stays null in the copy.
            if (m_Result != null)
            {
                obj.Result = m_Result.Clone();
            }
            if (m_Fault != null)
            {
                obj.Fault = m_Fault.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 本クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">ステータス情報クラスのインスタンス</param>
        /// <returns>比較結果（同じ：true、異なる：false）</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                if (m_ProcessName == null && obj.ProcessName != null)
                {
                    return false;
                }
                else if (m_ProcessName != null && obj.ProcessName == null)
                {
                    return false;
                }
                else if (m_ProcessName != null && obj.ProcessName != null)
                {
                    // Ordinal comparison, so process names that differ only in case do not match.
                    if (!obj.ProcessName.Equals(m_ProcessName))
                    {
                        return false;
                    }
                }

                if (m_StatusID == null && obj.StatusID != null)
                {
                    return false;
                }
                else if (m_StatusID != null && obj.StatusID == null)
                {
                    return false;
                }
                else if (m_StatusID != null && obj.StatusID != null)
                {
                    if (!obj.StatusID.Equals(m_StatusID))
                    {
                        return false;
                    }
                }

                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result != null)
                {
                    // Result equality is decided by Result's Equals, with this instance's result
                    // as the argument.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                if (m_Fault == null && obj.Fault != null)
                {
                    return false;
                }
                else if (m_Fault != null && obj.Fault == null)
                {
                    return false;
                }
                else if (m_Fault != null && obj.Fault != null)
                {
                    // Fault is compared last, through Fault's Equals.
                    if (!obj.Fault.Equals(m_Fault))
                    {
                        return false;
                    }
                }

                // Example: two infos with the same ProcessName and StatusID, equal Results and no
                // Fault on either side return true here; a StatusID of "1" against "01" would have
                // returned false earlier. This overload does not override Object.Equals.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
