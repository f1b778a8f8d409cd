/*
 * Holds a user's ID and name as two strings for the panel info request, with copying and
 * field-wise comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS
{
    /// <summary>
    /// Webとのデータコンバート時に必要な構造体
    /// </summary>
    public class User
    {
        private string m_ID;
        private string m_Name;

        /// <summary>
		/// 初期化
		/// </summary>
		public User()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public User Clone()
        {
            // Copies ID and Name into a new instance through the setters; the strings are
            // immutable, so the copy is independent.
            User cons = new User();

            cons.ID = m_ID;
            cons.Name = m_Name;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(User obj)
        {
            // Returns false for a null argument, then compares ID before Name and stops at the
            // first difference.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) { return false; }

                // Name is compared like ID: two nulls match, one null does not, and text must
                // match ordinally. So two users with the same ID but names differing only in case
                // are unequal.
                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null) { return false; }
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>ユーザIDを取得および設定する</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>ユーザ名を取得および設定する</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
