/*
 * Holds an identifier and a button name as two strings, with Clone building a separate instance
 * carrying the same two values and Equals comparing them member by member. Both methods read this
 * object's private fields directly but the other object through its properties.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS 
{
	/// <summary>
	///  取得するリスト名
    ///  [属性]
    ///  ID：　識別子
	/// </summary>
    public class ListButton
    {
	    #region コンストラクタ
	    /// <summary>
	    /// コンストラクタ
	    /// </summary>
	    public ListButton()
	    {
	    }
	    #endregion

        #region パブリックメソッド

        #region Clone
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public ListButton Clone()
        {
	        // Strings are immutable, so sharing the same ID and Name references gives a copy that
	        // later assignments on either object cannot affect.
	        ListButton obj = new ListButton();

            obj.ID = m_ID;

            obj.Name = m_Name;

	        return obj;
        }
        #endregion
        
        #region Equals
		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">ListButtonクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(ListButton obj)
		{
			// A null argument returns false. Two null IDs or two null Names count as equal, and
			// non-null values are compared with string.Equals, which is ordinal and
			// case-sensitive, so "A" and "a" differ.
			if(obj != null){
				// ID
				if((m_ID == null && obj.ID != null)
					|| (m_ID != null && obj.ID == null)){
					return false;
				}
				if(m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)){
					return false;
				}

				// Name
				if((m_Name == null && obj.Name != null)
					|| (m_Name != null && obj.Name == null)){
					return false;
				}
				if(m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)){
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
	    /// <summary>
	    /// ボタン名
	    /// </summary>
	    public string Name
	    {
		    get {
			    return m_Name;
		    }
		    set {
			    m_Name = value;
		    }
	    }
	    #endregion

	    #region メンバー変数
        /// <summary>
        /// 識別子
        /// </summary>
        private string m_ID;

        /// <summary>
        /// ボタン名
        /// </summary>
        private string m_Name;
	    #endregion
    }
}
