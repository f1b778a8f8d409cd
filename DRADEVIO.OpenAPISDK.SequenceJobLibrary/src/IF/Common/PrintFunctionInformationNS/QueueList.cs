/*
 * Keeps an ordered array of Queue entries that can be edited one item at a time, serialized as
 * repeated Queue XML elements and reported by count. Add and RemoveAt never resize in place: each
 * builds a new array, clones the kept entries into it and swaps it in, so the list holds copies
 * rather than the callers' objects. The array starts as null and becomes an empty array, not null,
 * after its last item is removed.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    ///<summary>印刷可能なQueueのリストを格納するクラスです。</summary>
    public class QueueList
	{
        #region [private field]


        private Queue[] m_Queue;
        #endregion

        public QueueList()
		{
			this.m_Queue = null;
		}
        public QueueList Clone()
		{
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.QueueList instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.QueueList();
			if( null != this.m_Queue )
			{
				instance.Queue = new Queue[this.m_Queue.Length];
				for( int index=0; index<this.m_Queue.Length; index++ )
				{
					if( null != this.m_Queue[index] )
					{
						instance.Queue[index] = this.m_Queue[index].Clone();
					}
				}
			}
			return instance;
		}
		public bool Equals(QueueList obj)
		{
			if( obj != null )
			{
				if( obj != null )
				{
					if( (null == this.m_Queue && null != obj.Queue)
					 || (null != this.m_Queue && null == obj.Queue)
					)
					{
						return false;
					}
					if( null != this.m_Queue && null != obj.Queue )
					{
						if( this.m_Queue.Length != obj.Queue.Length )
						{
							return false;
						}
						for( int index=0; index<m_Queue.Length; index++ )
						{
							if( (null == this.m_Queue[index] && null != obj.Queue[index])
							 || (null != this.m_Queue[index] && null == obj.Queue[index])
							)
							{
								return false;
							}
							if( null != this.m_Queue[index] && null != obj.Queue[index] )
							{
								if( !obj.Queue[index].Equals(this.m_Queue[index]) )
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
		/// Turns a null array into an empty one first. Example: with 2 entries, a 3-slot array is
		/// built, slots 0 and 1 get clones of the old entries, slot 2 gets a clone of target, and 2
		/// is returned. A null target throws when Clone is called on it.
		/// </summary>
		public int Add(Queue target)
		{
			if(null == this.m_Queue)
			{
				this.m_Queue = new Queue[0] ;
			}
			Queue[] buffer = new Queue[this.m_Queue.Length + 1];
			for(int index=0; index<this.m_Queue.Length; index++ )
			{
				if( null != this.m_Queue[index] )
				{
					buffer[index] = this.m_Queue[index].Clone();
				}
			}
			buffer[this.m_Queue.Length] = target.Clone();
			this.m_Queue = buffer ;
			return (this.m_Queue.Length - 1) ;
		}
		public void RemoveAt(int target)
		{
			if( null == this.m_Queue )
			{
				return ;
			}
			if( target < 0
			 || target >= this.m_Queue.Length )
			{
				return ;
			}

			// spare is the next free slot in the shorter buffer. Example: removing index 1 of 3
			// puts entry 0 in slot 0 and entry 2 in slot 1; a null entry leaves its slot null but
			// still advances spare.
			int spare = 0;
			Queue[] buffer = new Queue[m_Queue.Length-1];
			for(int index=0; index<this.m_Queue.Length; index++ )
			{
				if( target != index )
				{
					if( null != this.m_Queue[index] && spare < buffer.Length )
					{
						buffer[spare] = this.m_Queue[index].Clone();
					}
					spare++;
				}
			}
			this.m_Queue = buffer;
		}
		public string ArraySize
		{
			get
			{
				if( null == this.m_Queue )
				{
					return "0";
				}
				return this.m_Queue.Length.ToString() ;
			}
			set{}
		}
		//-------------------
		/**
		<summary>
		Queueの情報を一つ分する配列
		</summary>
		<xmlcomment>
		Queueの情報を一つ分する配列
		</xmlcomment>
		*/
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue
		{
			get{ return this.m_Queue ;}
			set{ this.m_Queue = value ;}
		}
	}
}
