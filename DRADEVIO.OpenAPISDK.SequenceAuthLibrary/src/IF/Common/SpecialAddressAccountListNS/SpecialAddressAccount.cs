/*
 * Pairs an ID string with an account string for a destination entry, and supports copying both
 * values and comparing them field by field.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS
{
    /// <summary>SpecialAddressAccountは宛先のgeneralタイプのアカウントデータ</summary>
    public class SpecialAddressAccount
    {
        private string m_ID;
        private string m_Account;

        /// <summary>
		/// 初期化
		/// </summary>
		public SpecialAddressAccount()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public SpecialAddressAccount Clone()
        {
            // The new instance receives the same two strings; since strings are immutable, the
            // copy can be changed afterwards without touching the source.
            SpecialAddressAccount cons = new SpecialAddressAccount();

            cons.ID = m_ID;
            cons.Account = m_Account;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(SpecialAddressAccount obj)
        {
            // Returns false for a null argument; otherwise ID is checked before Account, and the
            // first mismatch ends the comparison.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) { return false; }

                // Like ID, Account matches when both are null or both hold ordinally equal text,
                // so "a1" and "A1" are different accounts.
                if (m_Account == null && obj.Account != null ||
                    m_Account != null && obj.Account == null) { return false; }
                if (m_Account != null && obj.Account != null && !obj.Account.Equals(m_Account)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>IDを取得および設定する</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>アカウントを取得および設定する</summary>
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }
    }
}
