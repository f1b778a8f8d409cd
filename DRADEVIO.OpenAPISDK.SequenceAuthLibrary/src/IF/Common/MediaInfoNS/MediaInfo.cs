using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS
{
    /// <summary>
    /// メディア情報
    /// </summary>
    public class MediaInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MediaInfo()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public MediaInfo Clone()
        {
	        // All five fields are strings, so a shallow copy already gives an independent object.
	        MediaInfo obj = new MediaInfo();

            obj.Type = m_Type;

            obj.Weight = m_Weight;

            obj.Index = m_Index;

            obj.Color = m_Color;

            obj.Other = m_Other;

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">MediaInfoクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(MediaInfo obj)
		{
			// A null field matches only another null, so an omitted Type does not equal an
			// explicit "normal", even though normal is the documented value when Type is omitted.
			if(obj != null){
				// Type
				if((m_Type == null && obj.Type != null)
					|| (m_Type != null && obj.Type == null)){
					return false;
				}
				if(m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type)){
					return false;
				}

				// Weight
				if((m_Weight == null && obj.Weight != null)
					|| (m_Weight != null && obj.Weight == null)){
					return false;
				}
				if(m_Weight != null && obj.Weight != null && !obj.Weight.Equals(m_Weight)){
					return false;
				}

				// Index
				if((m_Index == null && obj.Index != null)
					|| (m_Index != null && obj.Index == null)){
					return false;
				}
				if(m_Index != null && obj.Index != null && !obj.Index.Equals(m_Index)){
					return false;
				}

				// Color
				if((m_Color == null && obj.Color != null)
					|| (m_Color != null && obj.Color == null)){
					return false;
				}
				if(m_Color != null && obj.Color != null && !obj.Color.Equals(m_Color)){
					return false;
				}

				// Other
				if((m_Other == null && obj.Other != null)
					|| (m_Other != null && obj.Other == null)){
					return false;
				}
				if(m_Other != null && obj.Other != null && !obj.Other.Equals(m_Other)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// メディアタイプ
        /// 値：normal/thin/thick/thicker/thickest/special タイプ
        /// 省略時：normal
        /// </summary>
        public string Type
        {
	        get {
		        return m_Type;
	        }
	        set {
		        m_Type = value;
	        }
        }

        /// <summary>
        /// メディアの定義済み問い重さ
        /// 値：60～130でタイプ別のデフォルト値を指定
        /// normal :80g～120g未満
        /// thin   :60g～ 80g未満
        /// thick  :   120g～170g未満
        /// thicker:   170g～220g未満
        /// thickest： 220g～300g未満
        /// special：  はがき、OHP等
        /// 省略時：デフォルト値
        /// </summary>
        public string Weight
        {
	        get {
		        return m_Weight;
	        }
	        set {
		        m_Weight = value;
	        }
        }

        /// <summary>
        /// メディア種別
        /// 値：メディア種別の番号
        /// 省略：プログラムデフォルト値
        /// </summary>
        public string Index
        {
	        get {
		        return m_Index;
	        }
	        set {
		        m_Index = value;
	        }
        }

        /// <summary>
        /// メディアの色
        /// 値：white/yellow/pink/green/blue/gray/conarina/red/orange/violet/brown メディアの色
        /// 省略：プログラムデフォルト値
        /// </summary>
        public string Color
        {
	        get {
		        return m_Color;
	        }
	        set {
		        m_Color = value;
	        }
        }

        /// <summary>
        /// その他のメディア情報
        /// 値：その他メディア情報文字列
        /// 省略時：プログラムデフォルト値
        /// </summary>
        public string Other
        {
	        get {
		        return m_Other;
	        }
	        set {
		        m_Other = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// メディアタイプ
        /// 値：normal/thin/thick/thicker/thickest/special タイプ
        /// 省略時：normal
        /// </summary>
        private string m_Type;

        /// <summary>
        /// メディアの定義済み問い重さ
        /// 値：60～130でタイプ別のデフォルト値を指定
        /// normal :80g～120g未満
        /// thin   :60g～ 80g未満
        /// thick  :   120g～170g未満
        /// thicker:   170g～220g未満
        /// thickest： 220g～300g未満
        /// special：  はがき、OHP等
        /// 省略時：デフォルト値
        /// </summary>
        private string m_Weight;

        /// <summary>
        /// メディア種別
        /// 値：メディア種別の番号
        /// 省略：プログラムデフォルト値
        /// </summary>
        private string m_Index;

        /// <summary>
        /// メディアの色
        /// 値：white/yellow/pink/green/blue/gray/conarina/red/orange/violet/brown メディアの色
        /// 省略：プログラムデフォルト値
        /// </summary>
        private string m_Color;

        /// <summary>
        /// その他のメディア情報
        /// 値：その他メディア情報文字列
        /// 省略時：プログラムデフォルト値
        /// </summary>
        private string m_Other;

        #endregion
    }
}
