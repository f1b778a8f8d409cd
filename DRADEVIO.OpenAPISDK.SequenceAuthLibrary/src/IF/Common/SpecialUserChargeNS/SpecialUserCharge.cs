/*
 * Holds a charge total and an overflow value, both kept as strings, with a copy method and a
 * null-aware equality check that compares them in that order.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS
{
    /// <summary>
    /// 課金情報オブジェクト
    /// </summary>
    public class SpecialUserCharge
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpecialUserCharge()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public SpecialUserCharge Clone()
        {
	        SpecialUserCharge obj = new SpecialUserCharge();

            // The values are stored as text, so the copy carries them exactly as received, with no
            // parsing or range check.
            obj.TotalCharge = m_TotalCharge;

            obj.OverFlow = m_OverFlow;

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">SpecialUserChargeクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(SpecialUserCharge obj)
		{
			// A null argument returns false. Because the values are strings, equality is textual:
			// a TotalCharge of "100" does not equal "100.0" or " 100", even though the amounts
			// read the same.
			if(obj != null){
				// TotalCharge
				if((m_TotalCharge == null && obj.TotalCharge != null)
					|| (m_TotalCharge != null && obj.TotalCharge == null)){
					return false;
				}
				// Two null TotalCharges pass this step, so two objects whose members are all null
				// compare equal.
				if(m_TotalCharge != null && obj.TotalCharge != null && !obj.TotalCharge.Equals(m_TotalCharge)){
					return false;
				}

				// OverFlow
				if((m_OverFlow == null && obj.OverFlow != null)
					|| (m_OverFlow != null && obj.OverFlow == null)){
					return false;
				}
				if(m_OverFlow != null && obj.OverFlow != null && !obj.OverFlow.Equals(m_OverFlow)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// 経過または確定した（給付した）使用量
        /// </summary>
        public string TotalCharge
        {
	        get {
		        return m_TotalCharge;
	        }
	        set {
		        m_TotalCharge = value;
	        }
        }

        /// <summary>
        /// オーバーフロー
        /// </summary>
        public string OverFlow
        {
	        get {
		        return m_OverFlow;
	        }
	        set {
		        m_OverFlow = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// 経過または確定した（給付した）使用量
        /// </summary>
        private string m_TotalCharge;

        /// <summary>
        /// オーバーフロー
        /// </summary>
        private string m_OverFlow;

        #endregion
    }
}
