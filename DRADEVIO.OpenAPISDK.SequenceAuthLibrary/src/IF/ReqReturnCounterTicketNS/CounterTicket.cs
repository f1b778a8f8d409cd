/*
 * Wraps the Rental part of a returned counter ticket, and copies and compares it by delegating to
 * Rental's own Clone and Equals.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
    /// <summary>
    /// CounterTicket - カウンターチケット返却通知仕様
    /// </summary>
    public class CounterTicket
    {
        private Rental m_Rental;

        /// <summary>
		/// 初期化
		/// </summary>
		public CounterTicket()
		{
            // A new ticket has no Rental, so a clone of such a ticket also has none.
            m_Rental = null;
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public CounterTicket Clone()
        {
            CounterTicket cons = new CounterTicket();

            if (m_Rental != null)
            {
                // The Rental is copied through its Clone rather than shared, so editing the copy's
                // Rental does not touch the source.
                cons.Rental = m_Rental.Clone();
            }
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(CounterTicket obj)
        {
            if (obj != null)
            {
                // A null Rental on both sides is equal and a null on one side is unequal; two
                // present values are judged by Rental.Equals. A null argument returns false.
                if (m_Rental == null && obj.Rental != null ||
                    m_Rental != null && obj.Rental == null) { return false; }
                if (m_Rental != null && obj.Rental != null && !obj.Rental.Equals(m_Rental)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>
        /// 印刷枚数と金額情報を取得、設定する
        /// </summary>
        public Rental Rental
        {
            get { return m_Rental; }
            set { m_Rental = value; }
        }
    }
}
