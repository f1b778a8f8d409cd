/*
 * Models a fault carrying a code string, a descriptive string and a nested detail object, built on
 * the shared data-model base that handles XML conversion. Clone and Equals walk the three members
 * in the same order. They treat the two strings as values and hand the detail object to its own
 * Clone and Equals. XmlSerialize and XmlDeserialize only forward to the base class, the latter
 * casting its result back to Fault.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FaultNS 
{
    public class Fault: DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
	    #region コンストラクタ
	    /// <summary>
	    /// コンストラクタ
	    /// </summary>
	    public Fault()
	    {
            // Clone relies on detail starting at null: a source without detail yields a copy whose
            // detail is also null.
            m_detail = null;

	    }
	    #endregion

        #region パブリックメソッド

        #region XmlSerialize
        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>シリアライズ文字列</returns>
        public string XmlSerialize() 
        {
	        return base.XmlSerialize();
        }
        #endregion

        #region XmlDeserialize
        /// <summary>
        /// XML逆シリアライズ
        /// </summary>
        /// <param name="s">取得文字列</param>
        /// <returns>クラスオブジェクト</returns>
        public Fault XmlDeserialize(string s) 
        {
	        // The cast throws InvalidCastException if the base returns an object of another type,
	        // and passes a null result through as null.
	        return (Fault) base.XmlDeserialize(s);
        }
        #endregion

	    #region Clone
	    /// <summary>
	    /// クローン
	    /// </summary>
	    /// <returns>クローン</returns>
	    public Fault Clone()
	    {
		    Fault obj = new Fault();

		    obj.faultcode = m_faultcode;

		    obj.faultstring = m_faultstring;

		    // Only a non-null detail is cloned, since calling Clone on null would throw
		    // NullReferenceException.
		    if(m_detail != null){
			    obj.detail = m_detail.Clone();
		    }

		    return obj;
	    }
	    #endregion
        
        #region Equals
		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">Faultクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(Fault obj)
		{
			// A null argument gives false. Each member must be null on both sides, or non-null and
			// equal on both. The first mismatch, checked in the order code, string, detail, ends
			// the comparison.
			if(obj != null){
				// faultcode
				if((m_faultcode == null && obj.faultcode != null)
					|| (m_faultcode != null && obj.faultcode == null)){
					return false;
				}
				if(m_faultcode != null && obj.faultcode != null && !obj.faultcode.Equals(m_faultcode)){
					return false;
				}

				// faultstring
				if((m_faultstring == null && obj.faultstring != null)
					|| (m_faultstring != null && obj.faultstring == null)){
					return false;
				}
				if(m_faultstring != null && obj.faultstring != null && !obj.faultstring.Equals(m_faultstring)){
					return false;
				}

				// detail
				if((m_detail == null && obj.detail != null)
					|| (m_detail != null && obj.detail == null)){
					return false;
				}
				if(m_detail != null && obj.detail != null && !obj.detail.Equals(m_detail)){
					return false;
				}

	            return true;
	        }
	        return false;
		}
	    #endregion

        #endregion

	    #region プロパティ
	    /// <summary>
	    /// faultcode
	    /// </summary>
	    public string faultcode
	    {
		    get {
			    return m_faultcode;
		    }
		    set {
			    m_faultcode = value;
		    }
	    }
	    /// <summary>
	    /// faultstring
	    /// </summary>
	    public string faultstring
	    {
		    get {
			    return m_faultstring;
		    }
		    set {
			    m_faultstring = value;
		    }
	    }
	    /// <summary>
	    /// detail
	    /// </summary>
	    public detail detail
	    {
		    get {
			    return m_detail;
		    }
		    set {
			    m_detail = value;
		    }
	    }
	    #endregion

	    #region メンバー変数
        /// <summary>
        /// faultcode
        /// </summary>
        private string m_faultcode;

        /// <summary>
        /// faultstring
        /// </summary>
        private string m_faultstring;

        /// <summary>
        /// detail
        /// </summary>
        private detail m_detail;
	    #endregion
    }
}
