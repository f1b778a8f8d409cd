/*
 * Wraps a single string identifier with a copy method and a null-aware equality check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS 
{
	/// <summary>
	/// Event情報の発行元IPｱﾄﾞﾚｽ情報を指定する
    /// [属性]
    /// ID：　識別子
	/// </summary>
    public class Source
    {
	    #region コンストラクタ
	    /// <summary>
	    /// コンストラクタ
	    /// </summary>
	    public Source()
	    {
	    }
	    #endregion

        #region パブリックメソッド

        #region Clone
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public Source Clone()
        {
	        // The copy shares the immutable ID string, so a later assignment to either object's ID
	        // leaves the other unchanged.
	        Source obj = new Source();

            obj.ID = m_ID;

	        return obj;
        }
        #endregion
        
        #region Equals
		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">Sourceクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(Source obj)
		{
			// Returns false for a null argument. Otherwise the result is true only when both IDs
			// are null, or both are non-null and ordinally equal, so a null ID never equals an
			// empty one.
			if(obj != null){
				// ID
				if((m_ID == null && obj.ID != null)
					|| (m_ID != null && obj.ID == null)){
					return false;
				}
				if(m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)){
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
	    /// 識別子
	    /// </summary>
	    public string ID
	    {
		    get {
			    return m_ID;
		    }
		    set {
			    m_ID = value;
		    }
	    }
	    #endregion

	    #region メンバー変数
        /// <summary>
        /// 識別子
        /// </summary>
        private string m_ID;
	    #endregion
    }
}
