/*
 * Holds one device ID string for the counter ticket return message, with copying and equality on
 * that one value.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
    /// <summary>
    /// DeviceInformation - カウンターチケット返却通知仕様
    /// </summary>
    public class DeviceInformation
    {
        private string m_DeviceID;
        /// <summary>
		/// 初期化
		/// </summary>
		public DeviceInformation()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public DeviceInformation Clone()
        {
            // The copy receives the same device ID string and nothing else, since this is the only
            // field; being immutable, the string can be replaced on either side without affecting
            // the other.
            DeviceInformation cons = new DeviceInformation();

            cons.DeviceID = m_DeviceID;

            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument returns false, whatever this instance's DeviceID holds.
            if (obj != null)
            {
                // Equal when both IDs are null or both are ordinally equal text; one null against
                // text, or text differing only in case, is unequal.
                if (m_DeviceID == null && obj.DeviceID != null ||
                    m_DeviceID != null && obj.DeviceID == null) { return false; }
                if (m_DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals(m_DeviceID)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>装置IDを取得および設定する</summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
