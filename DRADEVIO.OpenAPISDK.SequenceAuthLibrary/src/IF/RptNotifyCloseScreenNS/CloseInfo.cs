/*
 * Pairs a close reason string with an EventInfo object, and supports copying and member-wise
 * comparison. Clone copies Reason by reference and EventInfo through its own Clone. Equals checks
 * Reason first and then EventInfo, and returns false at the first difference. For each member, two
 * nulls count as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    /// <summary>
    /// 業務アプリケーション画面クローズ通知(リトライ時)
    /// </summary>
    /// <remarks>
    /// 事象「CloseInfo」
    /// </remarks>
    public class CloseInfo
    {
        /// <summary>
        /// The constructor does not set Reason, so it starts as the default null.
        /// </summary>
        private string                                          m_Reason;
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.EventInfo m_EventInfo;

        /// <summary>
        /// CloseInfoクラスのインスタンスを初期化する。
        /// </summary>
        public CloseInfo ()
        {
            //初期化
            m_EventInfo  = null;
        }

        /// <summary>
        /// 内容をコピーしたインスタンスを返します。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        public CloseInfo Clone ()
        {
            //生成
            CloseInfo retInfo = new CloseInfo ();

            //内容の複写
            retInfo.Reason    = this.m_Reason;
            // EventInfo.Clone is called only when a value is present. Otherwise the copy keeps the
            // null its constructor assigned.
            if (this.m_EventInfo != null) {
                retInfo.EventInfo = this.m_EventInfo.Clone ();
            }

            // Reason is shared by reference, which is enough because strings are immutable.
            return retInfo;
        }

        /// <summary>
        /// 内容が一致するかを返す
        /// </summary>
        /// <returns>true 一致する
        /// false 不一致</returns>
	    /// <param name="obj">比較対象 CloseInfo</param>
        public bool Equals (CloseInfo obj)
        {
            // This overload accepts only CloseInfo; object-typed calls fall back to Object.Equals.
            if (obj != null) {
                //メンバの比較
                //Reason
                if ((m_Reason == null && obj.Reason != null)||(m_Reason !=null && obj.Reason == null)) {
                    // Exactly one Reason is null, so the instances differ.
                    return false;
                } else if ((m_Reason != null)&&(obj.Reason != null)) {
                    // String.Equals(string) is ordinal and case-sensitive, so "Timeout" and
                    // "timeout" do not match.
                    if (!obj.Reason.Equals (this.m_Reason)) {
                        return false;
                    }
                }
                //EventInfo
                if ((m_EventInfo == null && obj.EventInfo != null)||(m_EventInfo !=null && obj.EventInfo == null)) {
                    // Reason has matched, and now exactly one EventInfo is null.
                    return false;
                } else if ((m_EventInfo != null)&&(obj.EventInfo != null)) {
                    // Equality of the event details is decided by EventInfo.Equals on the
                    // argument's value.
                    if (!obj.EventInfo.Equals (m_EventInfo)) {
                        return false;
                    }
                }
                //すべて一致
                return true;
            } else {
                // A null argument never matches.
                return false;
            }
        }

        /// <summary>
        /// クローズ理由
        /// </summary>
        public string Reason {
            get{return m_Reason;}
            set{this.m_Reason = value;}
        }

        /// <summary>
        /// 事象情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.EventInfo EventInfo {
            get{return m_EventInfo;}
            set{this.m_EventInfo = value;}
        }
    }
}
