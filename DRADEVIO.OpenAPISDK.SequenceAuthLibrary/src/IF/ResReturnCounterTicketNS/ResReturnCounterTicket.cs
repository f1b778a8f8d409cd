/*
 * Models the counter ticket return response as a User and a Result on top of DataModelsBase, which
 * supplies the XML conversion. XmlSerialize and XmlDeserialize forward to the base class. Clone
 * and Equals visit User first and Result second, delegating each to that member's own Clone or
 * Equals.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS
{
    /// <summary>
    /// .Net Framework3.5対応
　　/// Web<< - >> SDK 間のデータコンバート時に必要な構造体
    /// </summary>
    public class ResReturnCounterTicket : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private User m_User;
        private IF.Common.ResultNS.Result m_Result;

        /// <summary>
		/// 初期化
		/// </summary>
		public ResReturnCounterTicket()
		{
            // Both members start as null, so a member that is never set stays null through Clone
            // and compares equal only to another null member.
            m_User = null;
            m_Result = null;
		}

        /// <summary>
        /// 値をXML形式の文字列にシリアライズする
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML形式の文字列から値を復元する
        /// </summary>
        /// <param name="XmlString">XML形式の文字列</param>
        /// <returns>読み込んだ値</returns>
        public ResReturnCounterTicket XmlDeserialize(string s)
        {
            // The base result is cast to this type, which requires it to be a
            // ResReturnCounterTicket or null.
            return (ResReturnCounterTicket)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public ResReturnCounterTicket Clone()
        {
            ResReturnCounterTicket cons = new ResReturnCounterTicket();

            // Each member is cloned only when present; a null member is left as the constructor's
            // null in the copy.
            if (m_User != null)
            {
                cons.User = m_User.Clone();
            }
            if (m_Result != null)
            {
                cons.Result = m_Result.Clone();
            }
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(ResReturnCounterTicket obj)
        {
            // The object cast makes this a reference test that no == operator can change; a null
            // argument returns false.
            if ((object)obj != null)
            {
                if (m_User == null && obj.User != null ||
                    m_User != null && obj.User == null) { return false; }
                if (m_User != null && obj.User != null && !obj.User.Equals(m_User)) { return false; }

                // Result is examined only after User has matched, and the first difference in
                // either one returns false.
                if (m_Result == null && obj.Result != null ||
                    m_Result != null && obj.Result == null) { return false; }
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result)) { return false; }
                // Reached only when each member is null on both sides or judged equal by its own
                // Equals.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ユーザー情報を取得、設定する
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// 実行結果を取得および設定する
        /// </summary>
        public IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
