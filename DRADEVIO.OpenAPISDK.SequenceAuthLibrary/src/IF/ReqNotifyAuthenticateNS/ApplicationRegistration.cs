/*
 * Keeps an application registration ID together with its No value, both as strings, and provides
 * copying and field-wise comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    /// <summary>.Net Framework3.5対応　Web<<->>SDK 間のデータコンバート時に必要な構造体</summary>
    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        /// <summary>
		/// 初期化
		/// </summary>
		public ApplicationRegistration()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration cons = new ApplicationRegistration();

            // No is copied as text, so a value such as "007" keeps its leading zeros in the copy.
            cons.ID = m_ID;
            cons.No = m_No;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Returns false for null. Two registrations are equal only when both ID and No match
            // under the same rule: both null, or ordinally equal text.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) { return false; }

                if (m_No == null && obj.No != null ||
                    m_No != null && obj.No == null) { return false; }
                // Because No is compared as text, "7" and "007" are different even though they
                // would be the same number.
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>アプリケーションレジストレーションのIDを取得および設定する</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>アプリケーションレジストレーションのIDのSEQ Noを取得、設定する</summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
