/*
 * Holds two strings, ID and No, as part of an application (here log file) registration. Clone
 * copies both into a new instance. Equals compares them with the same null rules as for each
 * field: two nulls match, while a null against a non-null does not. Equals is an overload taking
 * ApplicationRegistration, not an override of Object.Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS
{
	using System;
	/// <summary>
	/// アプリケーション（本クラスではログファイル）情報の一部
	/// </summary>
	public class ApplicationRegistration
	{
		private System.String m_ID;
		private System.String m_No;

		/// <summary>
		/// アプリケーション（本クラスではログファイル）情報の一部クラスの
		/// コンストラクタメソッドです。
		/// </summary>
		public ApplicationRegistration()
		{
		}


		//********************************************************************
		//CloneApplication
		//********************************************************************
		/// <summary>
		/// アプリケーション（本クラスではログファイル）情報の一
		/// 部のクラスの値を新たなインスタンスにコピーして返します。
		/// </summary>
		/// <returns>コピー先</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration ret = new ApplicationRegistration();

			// Strings are immutable, so sharing the references yields an independent copy.
			ret.ID = this.m_ID;
			ret.No = this.m_No;

			return( ret );
		}
		//********************************************************************
		//Compare
		//********************************************************************
		/// <summary>
		/// 2つのアプリケーション（本クラスではログファイル）情報
		/// の一部のクラスのインスタンスの同一性を比較します。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>インスタンスの同一性</returns>
		public Boolean Equals(ApplicationRegistration obj)
		{
           	if(obj != null){
				//ID
				if((this.m_ID == null && obj.ID != null)
				|| (this.m_ID != null && obj.ID == null)){
					// If exactly one side is null the IDs are unequal; two nulls move on to No.
					return false;
				}
               	if(this.m_ID != null && obj.ID != null &&
					!obj.ID.Equals(this.m_ID)){
						// String.Equals here is ordinal and case-sensitive.
						return false;
               	}
				//No
				if((this.m_No == null && obj.No != null)
				|| (this.m_No != null && obj.No == null)){
					return false;
				}
               	if(this.m_No != null && obj.No != null &&
					!obj.No.Equals(this.m_No)){
						return false;
               	}

			}
			else{
				// A null argument always gives false.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicationのプロパティを設定または取得します。
		/// </summary>
		public System.String ID
		{
			get{ return( m_ID ); }
			set{ m_ID = value; }
		}
		/// <summary>
		/// Applicationのプロパティを設定または取得します。
		/// </summary>
		public System.String No
		{
			get{ return( m_No ); }
			set{ m_No = value; }
		}

	}
}
