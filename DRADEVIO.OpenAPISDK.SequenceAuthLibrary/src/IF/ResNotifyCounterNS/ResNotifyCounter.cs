/*
 * Models the response to a counter notification, holding a Result and a User and inheriting XML
 * conversion from DataModelsBase. XmlSerialize and XmlDeserialize forward to the base, and
 * XmlDeserialize casts the result back to ResNotifyCounter. Clone and Equals defer to the Clone
 * and Equals of Result and User whenever those parts are present.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS
{
	//*************************************************************************
	/// <summary>
	/// 応答データ
	/// </summary>
	//*************************************************************************
    public class ResNotifyCounter : CommonLibrary.IF.DataModelsBase
    {
		//	private変数定義
        /// <summary>
        /// リザルト情報
        /// </summary>
        /// <remarks>SDK-IFがSDKアプリケーションへリザルト情報を返すためのパラメータです。</remarks>
        private Result m_Result;
        /// <summary>
        /// 利用者情報
        /// </summary>
        /// <remarks>MFPの利用者が誰であるかを示す情報です。</remarks>
        private User m_User;

		//	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// ResNotifyCounterクラスのインスタンスを初期化します。
        /// </remarks>
        public ResNotifyCounter()
        {
            // Both parts start absent, and Clone and Equals handle that by checking for null
            // before using them.
            m_Result = null;
            m_User = null;
        }

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <returns>シリアライズ結果</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ResNotifyCounterクラスのインスタンス</returns>
        public ResNotifyCounter XmlDeserialize(string s)
        {
            // A null base result passes through the cast as null. An object of another type makes
            // the cast throw InvalidCastException.
            return ((ResNotifyCounter)base.XmlDeserialize(s));
        }
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>ResNotifyCounterクラスのインスタンス</returns>
        public ResNotifyCounter Clone() {
            ResNotifyCounter clone = new ResNotifyCounter();
            if (m_Result != null) {
                // Present parts are cloned through their own Clone, and the null checks keep those
                // calls from running on missing parts.
                clone.Result = this.m_Result.Clone();
            }
            if (m_User != null) {
                clone.User = this.m_User.Clone();
            }

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(ResNotifyCounter obj) {

            // A null argument returns false. Result is checked before User.
            if (obj != null) {
                // Result
                if (m_Result == null && obj.Result != null ||
                    m_Result != null && obj.Result == null) { 
                    return false;
                }
                // Calls Equals on the argument's Result with this response's Result, so matching
                // follows Result's own comparison.
                if (m_Result != null && obj.Result != null && 
                    !(obj.Result.Equals(m_Result))) { 
                    return false;
                }
                // User
                if (m_User == null && obj.User != null ||
                    m_User != null && obj.User == null) { 
                    return false;
                }
                if (m_User != null && obj.User != null && 
                    !(obj.User.Equals(m_User))) { 
                    return false;
                }
              // Both parts matched, either as two nulls or by their own Equals.
              return true;
            }
            return false;
        }

		//	プロパティ
		///***************************************************************************
		/// <summary>
		/// リザルト情報
		/// </summary>
		/// <remarks>リザルト情報</remarks>
		///***************************************************************************
		public Result Result
		{
			get { return m_Result;  }
			set { m_Result = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 利用者情報
		/// </summary>
		/// <remarks>利用者情報</remarks>
		///***************************************************************************
		public User User
		{
			// Returns the stored reference, so changes made through it also change this response.
			get { return m_User;  }
			set { m_User = value; }
		}
	}
}
