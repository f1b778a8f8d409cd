/*
 * Keeps an ordered array of FunctionVersion entries, serialized as repeated FunctionVersion XML
 * elements. Clone, Add and RemoveAt copy it element by element. Add and RemoveAt never edit the
 * array in place: each builds a new array one longer or one shorter, clones each non-null entry
 * into it and swaps it in. An array fetched earlier through FunctionVersion therefore stops
 * reflecting the list. A null array and an empty one both report "0" from ArraySize, yet Equals
 * treats them as different.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
	using System;

	/// <summary>
	/// サポートしているプロトコルのバージョン情報格納クラス
	/// </summary>
	public class ReceiveFunctionVersionList
	{
		/// <summary>
		/// サポートしているプロトコルのバージョン情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] m_FunctionVersion;

		/// <summary>
		/// サポートしているプロトコルのバージョン情報格納クラスのコンストラクタメソッドです。
		/// </summary>
		public ReceiveFunctionVersionList()
		{
			// Null stands for no entries; Add turns it into an array on first use.
			m_FunctionVersion = null;
		}



		//********************************************************************
		//*Clone function version information                  
		//********************************************************************
		/// <summary>
		/// サポートしているプロトコルのバージョン情報格納クラスの値を新たなインスタンスにコピーして返します。
		/// </summary>
		/// <returns>コピー先</returns>
		public ReceiveFunctionVersionList Clone()
		{
			ReceiveFunctionVersionList ret = new ReceiveFunctionVersionList();

			//Cloning Function version information
			if(m_FunctionVersion != null){
				// The copy has the same length as the source, so null slots keep their positions;
				// FunctionVersion.Clone gives each entry its own copy.
				ret.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[m_FunctionVersion.Length];
				for(int i=0;i<m_FunctionVersion.Length;i++){
					if(m_FunctionVersion[i] != null){
						ret.FunctionVersion[i] = m_FunctionVersion[i].Clone();
					}
		        }
			}

			return( ret );
		}

		/// <summary>
		/// サポートしているプロトコルのバージョン情報格納クラスのインスタンスの同一性を比較します。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>インスタンスの同一性</returns>
		public Boolean Equals(ReceiveFunctionVersionList obj)
		{

           	//前提条件に対するエラーチェック
           	if(obj != null)
			{
			   	//Function version information
           		if(obj != null){

					//Null check
					if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
						|| (this.m_FunctionVersion != null && obj.FunctionVersion == null)){
						// One array null and the other not counts as unequal; two null arrays are
						// equal.
						return false;
					}

					//Comparison of the contents content
					if( this.m_FunctionVersion!=null && obj.FunctionVersion!=null ){

						//count comparison
						if(this.m_FunctionVersion.Length != obj.FunctionVersion.Length){
							// Lists of different length differ even when the shorter one is a
							// prefix of the longer.
							return false;
						}

						//contents comparison
						for(int i=0;i<this.m_FunctionVersion.Length;i++){

							//Null check
							if ((this.m_FunctionVersion[i] == null && obj.FunctionVersion[i] != null)
								|| (this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] == null)){
								// Entries are compared position by position, so the same entries
								// in another order are unequal.
								return false;
							}

							if(this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null &&
								!obj.FunctionVersion[i].Equals(this.m_FunctionVersion[i])){
								return false;
							}
						}//for
					}//if is not null
           		}
				else{
					return false;
				}

			}
			else{
				return false;
			}
			return true;
		}

		/// <summary>
		/// サポートしているプロトコルのバージョン情報の要素を追加します。
		/// </summary>
		/// <param name="target">サポートしているプロトコルのバージョン情報</param>
		/// <returns>追加した要素のインデックス</returns>
		public int Add(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion target)
		{
			if(this.m_FunctionVersion == null){
				this.m_FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[0];
			}

			DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] buf =
				new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[this.m_FunctionVersion.Length+1];

			// Example: with two entries, buf has three slots, entries 0 and 1 are cloned into it
			// and target goes to slot 2, so Add returns 2.
			for(int i=0 ; i<this.m_FunctionVersion.Length ; i++){
				if(this.m_FunctionVersion[i] != null){
					buf[i] = this.m_FunctionVersion[i].Clone();
				}
			}

			// The stored entry is a clone, so later changes to target do not reach the list; a
			// null target throws NullReferenceException here.
			buf[this.m_FunctionVersion.Length] = target.Clone();

			this.m_FunctionVersion = buf;

			return this.m_FunctionVersion.Length - 1;
		}

		/// <summary>
		/// サポートしているプロトコルのバージョン情報の要素を削除します。
		/// </summary>
		/// <param name="target">削除する要素のインデックス</param>
		public void RemoveAt(int target)
		{
			if(this.m_FunctionVersion == null)
				return;
			// A null array or an index outside 0..Length-1 is ignored without error.
			if(target < 0 || target >= this.m_FunctionVersion.Length)
				return;

			//Creation reduction one size of an array and copy
			int n = 0;
			DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] buf =
				new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[this.m_FunctionVersion.Length-1];

			// Example: removing index 1 from three entries copies entry 0 to slot 0 and entry 2 to
			// slot 1; n also advances past null entries, so their slots stay null.
			for(int i=0 ; i<this.m_FunctionVersion.Length ; i++){
				if(target != i){
					if(this.m_FunctionVersion[i] != null){
						if( n < buf.Length ){
							buf[n] = this.m_FunctionVersion[i].Clone();
						}
					}
					n++;
				}
			}

			// Removing the only entry leaves an empty array rather than null.
			this.m_FunctionVersion = buf;
		}

		/// <summary>
		/// サポートしているプロトコルのバージョン情報格納クラスの配列数を取得します。
		/// </summary>
		public String ArraySize
		{
			get{
				if(this.m_FunctionVersion == null)
					return "0";
				return this.m_FunctionVersion.Length.ToString();
			}
			// Any assigned value is discarded, so setting ArraySize never resizes the array.
			set{
				//valueの値は無視し、Getで返した値と変わらない
			}
		}

		/// <summary>
		/// サポートしているプロトコルのバージョン情報
		/// </summary>
		[System.Xml.Serialization.XmlElement("FunctionVersion")]
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] FunctionVersion
		{
			get{ return( m_FunctionVersion ); }
			// The array is stored as given, not copied, so the caller and this list share it.
			set{ m_FunctionVersion = value; }
		}
	}
}
