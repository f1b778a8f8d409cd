/*
 * Holds three string values for one Raw protocol port entry: its index, an enable/disable state
 * and a port number. Clone produces a new instance carrying the same values, and Equals compares
 * them field by field. In Equals, two nulls match and a null against a non-null does not, so a new
 * field needs the same pair of checks. Equals here is an overload taking RawPortInfo, so a call
 * through an Object-typed reference uses Object.Equals instead.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
	using System;

	/// <summary>
	/// Rawプロトコルのポート番号の情報
	/// </summary>
	public class RawPortInfo
	{
		/// <summary>
		/// Rawプロトコルのインデックス番号
		/// </summary>
		private System.String m_Index;
		/// <summary>
		/// enable/disable状態
		/// </summary>
		private System.String m_Enable;
		/// <summary>
		/// ポート番号
		/// </summary>
		private System.String m_PortNo;

		/// <summary>
		/// Rawプロトコルのポート番号の情報格納クラスのコンストラクタメソッドです。
		/// </summary>
		public RawPortInfo()
		{
		}


		//********************************************************************
		//Clone                                  
		//********************************************************************
		/// <summary>
		/// Rawプロトコルのポート番号の情報格納クラスの値を新たなインスタンスにコピーして返します。
		/// </summary>
		/// <returns>コピー先</returns>
		public RawPortInfo Clone()
		{
			RawPortInfo ret = new RawPortInfo();

			// Strings are immutable, so sharing the references gives a copy that later assignments
			// on either instance cannot affect.
			ret.Index = this.m_Index;
			ret.Enable = this.m_Enable;
			ret.PortNo = this.m_PortNo;

			return( ret );
		}

		//********************************************************************
		//Compare                                     
		//********************************************************************
		/// <summary>
		/// Rawプロトコルのポート番号の情報格納クラスのインスタンスの同一性を比較します。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>インスタンスの同一性</returns>
		public Boolean Equals(RawPortInfo obj)
		{
			//前提条件に対するエラーチェック
           	if(obj != null){
				//Index
				if((this.m_Index == null && obj.Index != null)
				|| (this.m_Index != null && obj.Index == null)){
					// If exactly one side is null the fields are unequal; when both are null the
					// check falls through to the next field.
					return false;
				}
               	// String.Equals is ordinal and case-sensitive here, so "Enable" and "enable" would
               	// not match.
               	if(this.m_Index != null && obj.Index != null &&
					!obj.Index.Equals(this.m_Index)){
						return false;
               	}
				//Enable
				if((this.m_Enable == null && obj.Enable != null)
				|| (this.m_Enable != null && obj.Enable == null)){
					return false;
				}
               	if(this.m_Enable != null && obj.Enable != null &&
					!obj.Enable.Equals(this.m_Enable)){
						return false;
               	}
				//PortNo
				if((this.m_PortNo == null && obj.PortNo != null)
				|| (this.m_PortNo != null && obj.PortNo == null)){
					return false;
				}
               	if(this.m_PortNo != null && obj.PortNo != null &&
					!obj.PortNo.Equals(this.m_PortNo)){
						return false;
               	}

			}
			else{
				// A null argument is never equal, even to an instance whose fields are all null.
				return false;
			}
			// Reached only when all three fields matched.
			return true;
		}

		/// <summary>
		/// Rawプロトコルのインデックス番号を設定、取得します。
		/// </summary>
		public System.String Index
		{
			get{ return( m_Index ); }
			set{ m_Index = value; }
		}
		/// <summary>
		/// enable/disable状態を設定、取得します。
		/// </summary>
		public System.String Enable
		{
			get{ return( m_Enable ); }
			set{ m_Enable = value; }
		}
		/// <summary>
		/// ポート番号を設定、取得します。
		/// </summary>
		public System.String PortNo
		{
			get{ return( m_PortNo ); }
			set{ m_PortNo = value; }
		}
	}
}
