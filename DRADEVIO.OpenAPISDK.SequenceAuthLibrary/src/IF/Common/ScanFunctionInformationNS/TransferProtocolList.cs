/*
 * Keeps protocol names as a string array exposed for XML. Add and RemoveAt rebuild the array one
 * slot larger or smaller, and Clone and Equals work slot by slot. Because the items are strings,
 * copies share the strings instead of cloning them, which still gives independent copies since
 * strings are immutable.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS
{
    ///<summary>
    ///スキャン可能な転送プロトコルのリストを格納したクラスです。</summary>
    public class TransferProtocolList
	{
        #region [private field]

        /// <summary>
        /// Null until the first Add or an assignment. Null and an empty array both give an
        /// ArraySize of "0", but Equals treats them as unequal.
        /// </summary>
        private string[] m_TransferProtocol;
        #endregion

        public TransferProtocolList()
		{
		}
        public TransferProtocolList Clone()
		{
            // A null source stays null in the copy. Otherwise a new array of the same length is
            // filled with the same string references, so later Add or RemoveAt on either list
            // leaves the other alone.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS.TransferProtocolList instance = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS.TransferProtocolList();
			if( null != this.m_TransferProtocol )
			{
				instance.TransferProtocol = new string[this.m_TransferProtocol.Length];
				for( int index=0; index<this.m_TransferProtocol.Length; index++ )
				{
					instance.TransferProtocol[index] = this.m_TransferProtocol[index];
				}
			}
			return instance;
		}
		/// <summary>
		/// Returns true only for equal lengths where every slot pair is either two nulls or two
		/// strings that match ordinally and case-sensitively. Order matters, so ["a","b"] and
		/// ["b","a"] differ.
		/// </summary>
		public bool Equals(TransferProtocolList obj)
		{
			if( obj != null )
			{
				if( obj != null )
				{
					if( (null == this.m_TransferProtocol && null != obj.TransferProtocol)
					 || (null != this.m_TransferProtocol && null == obj.TransferProtocol)
					)
					{
						return false;
					}
					if( null != this.m_TransferProtocol && null != obj.TransferProtocol )
					{
						if( this.m_TransferProtocol.Length != obj.TransferProtocol.Length )
						{
							return false;
						}
						for( int index=0; index<m_TransferProtocol.Length; index++ )
						{
							if( (null == this.m_TransferProtocol[index] && null != obj.TransferProtocol[index])
							 || (null != this.m_TransferProtocol[index] && null == obj.TransferProtocol[index])
							)
							{
								return false;
							}
							if( null != this.m_TransferProtocol[index] && null != obj.TransferProtocol[index] )
							{
								if( !obj.TransferProtocol[index].Equals(this.m_TransferProtocol[index]) )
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
		/// Example: with ["a"], Add("b") builds a 2-slot array, copies "a", puts "b" in slot 1 and
		/// returns 1. A null target is stored as a null slot.
		/// </summary>
		public int Add(string target)
		{
			if(null == this.m_TransferProtocol)
			{
				this.m_TransferProtocol = new string[0] ;
			}
			string[] buffer = new string[this.m_TransferProtocol.Length + 1];
			for(int index=0; index<this.m_TransferProtocol.Length; index++ )
			{
				if( null != this.m_TransferProtocol[index] )
				{
					buffer[index] = this.m_TransferProtocol[index];
				}
			}
			buffer[this.m_TransferProtocol.Length] = target;
			this.m_TransferProtocol = buffer ;
			return (this.m_TransferProtocol.Length - 1) ;
		}
		/// <summary>
		/// A null array or an out-of-range index returns silently. spare is the next write slot and
		/// moves on for each kept slot, so removing index 0 from ["a","b","c"] leaves ["b","c"],
		/// and removing the only entry leaves an empty array.
		/// </summary>
		public void RemoveAt(int target)
		{
			if( null == this.m_TransferProtocol )
			{
				return ;
			}
			if( target < 0
			 || target >= this.m_TransferProtocol.Length )
			{
				return ;
			}

			int spare = 0;
			string[] buffer = new string[m_TransferProtocol.Length-1];
			for(int index=0; index<this.m_TransferProtocol.Length; index++ )
			{
				if( target != index )
				{
					if( null != this.m_TransferProtocol[index] && spare < buffer.Length )
					{
						buffer[spare] = this.m_TransferProtocol[index];
					}
					spare++;
				}
			}
			this.m_TransferProtocol = buffer;
		}
		/// <summary>
		/// Worked out from the array length on each read; the setter ignores assignments.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if( null == this.m_TransferProtocol )
				{
					return "0";
				}
				return this.m_TransferProtocol.Length.ToString() ;
			}
			set{}
		}
		//-------------------
		/**
		<summary>
		プロトコルの最大値の配列
		</summary>
		<xmlcomment>
		プロトコルの最大値の配列
		</xmlcomment>
		*/
        [System.Xml.Serialization.XmlElement("TransferProtocol")]
        public string[] TransferProtocol
		{
			get{ return this.m_TransferProtocol ;}
			set{ this.m_TransferProtocol = value ;}
		}
	}
}
