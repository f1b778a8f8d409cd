/*
 * Keeps an ordered array of file type strings, written as repeated FileType XML elements, with
 * helpers to append, remove by index, copy, compare and report the count. Each edit replaces the
 * array with a newly sized one rather than changing it in place. The strings themselves are
 * shared, since they are immutable.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS
{
    ///<summary>
    ///スキャン可能なファイルタイプのリストを格納したクラスです。</summary>
    public class FileTypeList
	{
        #region [private field]
        private string[] m_FileType;
        #endregion

        public FileTypeList()
		{
		}
        /// <summary>
        /// Copies into a new array of the same length, so edits to one list's array do not show in
        /// the other's. A null array stays null.
        /// </summary>
        public FileTypeList Clone()
		{
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS.FileTypeList instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS.FileTypeList();
			if( null != this.m_FileType )
			{
				instance.FileType = new string[this.m_FileType.Length];
				for( int index=0; index<this.m_FileType.Length; index++ )
				{
					instance.FileType[index] = this.m_FileType[index];
				}
			}
			return instance;
		}
		/// <summary>
		/// Equal when both arrays are null, or when both have the same length and matching strings
		/// at each position. Order matters, so [A, B] and [B, A] differ.
		/// </summary>
		public bool Equals(FileTypeList obj)
		{
			if( obj != null )
			{
				if( obj != null )
				{
					if( (null == this.m_FileType && null != obj.FileType)
					 || (null != this.m_FileType && null == obj.FileType)
					)
					{
						return false;
					}
					if( null != this.m_FileType && null != obj.FileType )
					{
						if( this.m_FileType.Length != obj.FileType.Length )
						{
							return false;
						}
						for( int index=0; index<m_FileType.Length; index++ )
						{
							if( (null == this.m_FileType[index] && null != obj.FileType[index])
							 || (null != this.m_FileType[index] && null == obj.FileType[index])
							)
							{
								return false;
							}
							if( null != this.m_FileType[index] && null != obj.FileType[index] )
							{
								if( !obj.FileType[index].Equals(this.m_FileType[index]) )
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Appends target, null included, and returns its index. On a null array, the first call
		/// returns 0.
		/// </summary>
		public int Add(string target)
		{
			if(null == this.m_FileType)
			{
				this.m_FileType = new string[0] ;
			}
			string[] buffer = new string[this.m_FileType.Length + 1];
			for(int index=0; index<this.m_FileType.Length; index++ )
			{
				if( null != this.m_FileType[index] )
				{
					buffer[index] = this.m_FileType[index];
				}
			}
			buffer[this.m_FileType.Length] = target;
			this.m_FileType = buffer ;
			return (this.m_FileType.Length - 1) ;
		}
		/// <summary>
		/// A null array, or an index outside 0..Length-1, is ignored. Removing the only entry
		/// leaves an empty array.
		/// </summary>
		public void RemoveAt(int target)
		{
			if( null == this.m_FileType )
			{
				return ;
			}
			if( target < 0
			 || target >= this.m_FileType.Length )
			{
				return ;
			}

			int spare = 0;
			string[] buffer = new string[m_FileType.Length-1];
			for(int index=0; index<this.m_FileType.Length; index++ )
			{
				if( target != index )
				{
					if( null != this.m_FileType[index] && spare < buffer.Length )
					{
						buffer[spare] = this.m_FileType[index];
					}
					spare++;
				}
			}
			this.m_FileType = buffer;
		}
		/// <summary>
		/// Returns the count as text, and "0" for a null array. XmlSerializer only writes public
		/// properties that have a setter, and any value assigned here is discarded.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if( null == this.m_FileType )
				{
					return "0";
				}
				return this.m_FileType.Length.ToString() ;
			}
			set{}
		}
		//-------------------
		/**
		<summary>
		ファイルタイプの最大値の配列
		</summary>
		<xmlcomment>
		ファイルタイプの最大値の配列
		</xmlcomment>
		*/
        [System.Xml.Serialization.XmlElement("FileType")]
        public string[] FileType
		{
			get{ return this.m_FileType ;}
			set{ this.m_FileType = value ;}
		}
	}
}
