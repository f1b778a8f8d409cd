/*
 * Wraps a single fax receiving address string, with a copy of it and an equality check on it.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    public class Destination
    {
        private string m_Address;

        /// <summary>
		/// 初期化
		/// </summary>
		public Destination()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public Destination Clone()
        {
            // The new instance gets the same immutable string, so changing Address on either one
            // afterwards leaves the other as it was.
            Destination cons = new Destination();

            cons.Address = m_Address;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(Destination obj)
        {
            // A null argument returns false. Two addresses match when both are null or the strings
            // are ordinally equal, so a difference in case or in surrounding spaces makes them
            // unequal.
            if (obj != null)
            {
                if (m_Address == null && obj.Address != null ||
                    m_Address != null && obj.Address == null) { return false; }
                if (m_Address != null && obj.Address != null && !obj.Address.Equals(m_Address)) { return false; }
                return true;
            }
            return false;
        }
        /// <summary>FAX受信アドレスを取得および設定する</summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
    }
}
