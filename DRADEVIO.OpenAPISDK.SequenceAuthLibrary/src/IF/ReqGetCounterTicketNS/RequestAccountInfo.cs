/*
 * Wraps one nested total-account object, copying and comparing it through that object's own Clone
 * and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    /// <summary>
    /// 課金情報詳細指定情報
    /// </summary>
    public class RequestAccountInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RequestAccountInfo()
        {
            // The null start lets Clone leave TotalAccount unset on the copy when the source has
            // none.
            m_TotalAccount = null;

        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public RequestAccountInfo Clone()
        {
	        RequestAccountInfo obj = new RequestAccountInfo();

	        // Only a present TotalAccount is cloned, since calling Clone on null would throw.
	        if(m_TotalAccount != null){
		        obj.TotalAccount = m_TotalAccount.Clone();
	        }

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">RequestAccountInfoクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(RequestAccountInfo obj)
		{
			// Returns false for a null argument and for a TotalAccount that is null on one side
			// only. When both are null the instances count as equal; otherwise the nested Equals
			// decides.
			if(obj != null){
				// TotalAccount
				if((m_TotalAccount == null && obj.TotalAccount != null)
					|| (m_TotalAccount != null && obj.TotalAccount == null)){
					return false;
				}
				if(m_TotalAccount != null && obj.TotalAccount != null && !obj.TotalAccount.Equals(m_TotalAccount)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// 課金対象フラグ情報
        /// </summary>
        public TotalAccount TotalAccount
        {
	        get {
		        return m_TotalAccount;
	        }
	        set {
		        m_TotalAccount = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// 課金対象フラグ情報
        /// </summary>
        private TotalAccount m_TotalAccount;

        #endregion
    }
}
