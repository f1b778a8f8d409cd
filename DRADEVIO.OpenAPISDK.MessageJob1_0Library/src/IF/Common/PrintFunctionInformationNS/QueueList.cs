using System;
using System.Collections;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS
{
	/// <remarks/>
	public class QueueList
	{
		/// <summary>
		/// Null until something is assigned or added. Null and an empty array are different states:
		/// Equals treats them as unequal.
		/// </summary>
		private Queue[] m_Queue;

	public QueueList()
		{
			this.m_Queue = null;
		}

		/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:QueueList Returns the cloned instance of current object.</returns>
		public QueueList Clone()
		{
			// Deep copy. Each non-null Queue is cloned, and null slots stay null at the same
			// index.
			QueueList instance = new QueueList();

			if (this.m_Queue != null)
			{
				instance.Queue = new Queue[this.m_Queue.Length];
				
				for (int iCnt=0; iCnt < this.m_Queue.Length;iCnt++)
				{
					if (this.m_Queue[iCnt] != null)
					{
						instance.Queue[iCnt] = this.m_Queue[iCnt].Clone();
					}
				}
			}

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:QueueList 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		public bool Equals(QueueList obj)
		{
			// A null argument never equals this instance.
			if (obj != null)
			{
 
				// check all cases of Queue
				if(obj != null)
				{
					if ( this.m_Queue == null  && obj.Queue != null ||
						 this.m_Queue != null && obj.Queue == null)
					{
						return false;
					}

					if (this.m_Queue != null && obj.Queue != null)
					{
						// Elements are compared by position, so the same queues in a different
						// order are unequal.
						if (this.m_Queue.Length != obj.Queue.Length)
						{
							return false;
						}

						for (int iCnt=0; iCnt < this.m_Queue.Length;iCnt++)
						{
							if ( this.m_Queue[iCnt] == null && obj.Queue[iCnt] != null ||
								 this.m_Queue[iCnt] != null && obj.Queue[iCnt] == null)
							{
								return false;
							}

							// The argument's element compares itself against this one. A null slot
							// matches only another null slot.
							if (this.m_Queue[iCnt] != null && obj.Queue[iCnt] != null && 
								!obj.Queue[iCnt].Equals(this.m_Queue[iCnt]))
							{
								return false;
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
			else
			{
				return false;
			}
		}
		
		/// <summary>Adds an element of Queue type to Queue Array.</summary>
		/// <remarks/>
		/// <param name="target">An instance of type Queue.</param>
		/// <returns>Type:int Returns the index at which the passed value is inserted.</returns> 
		public int Add(Queue target)
		{
			#region validations
			// Adding to a null array starts from an empty one, so the first Add returns 0.
			if (this.m_Queue == null)
			{
				this.m_Queue = new Queue[0];
			}
			#endregion
			// The array grows by one each call. Existing elements are cloned, and the target is
			// cloned as well, so it must be non-null.
			Queue[] tmpArray  = new Queue[this.m_Queue.Length + 1];

			for (int iCnt=0; iCnt < this.m_Queue.Length; iCnt ++)
			{
				// copy of old array
				if (this.m_Queue[iCnt] != null)
				{
					tmpArray[iCnt] = this.m_Queue[iCnt].Clone();
				}
			}

			// insert new item
			tmpArray[this.m_Queue.Length] = target.Clone();

			this.m_Queue = tmpArray;
			
			// return the index at which value inserted
			return this.m_Queue.Length - 1;
		}



		/// <summary>Removes the value with the specified index from the Queue array.</summary>
		/// <remarks/>
		/// <param name="target">Index of the element that needs to be removed.</param>
		public void RemoveAt(int target)
		{
			#region validations
			if (this.m_Queue == null)
			{
				return;
			}

			// An index that is out of range is ignored without an exception.
			if (target < 0 || target >= this.m_Queue.Length)
			{
				return;
			}
			#endregion
			int iCtr = 0;
			
			// Example: with length 3 and target 0, old indexes 1 and 2 move to 0 and 1.
			Queue[] tmpArray = new Queue[this.m_Queue.Length - 1];
			for (int iCnt=0; iCnt < this.m_Queue.Length;iCnt++)
			{
				if (target != iCnt)
				{
					if (this.m_Queue[iCnt] != null && iCtr < tmpArray.Length)
					{
						tmpArray[iCtr] = this.m_Queue[iCnt].Clone();
					}
					// The counter moves past a null slot too, so null entries keep their relative
					// positions.
					iCtr ++;
				}				
			}

			// substitute original array with new
			this.m_Queue = tmpArray;
		}

		/// <summary>Size of Queue.</summary>
		/// <remarks/>
		/// <value> 
		/// Returns the size of Queue array.<br></br>
		/// Returns 0 if Queue is null.
		///</value>
		/// <seealso cref="Queue"/>
		public string ArraySize
		{
			get
			{
				if( this.m_Queue == null )
				{
					// A null array reports "0", the same as an empty one.
					return "0";
				}
				else
				{
					return this.m_Queue.Length.ToString();
				}
			}
			// Values assigned here are discarded.
			set
			{
			}
		}
		/// <summary>An instance of type array of Queue. </summary>
		/// <seealso cref="ArraySize"/>
		[XmlElement("Queue")]
		public Queue[] Queue
		{
			get
			{
				return this.m_Queue;
			}
			set
			{
				this.m_Queue = value;
			}
		}
	}
}
