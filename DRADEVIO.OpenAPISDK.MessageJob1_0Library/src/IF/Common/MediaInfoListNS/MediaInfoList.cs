using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoListNS
{
	/// <remarks/>
	public class MediaInfoList
	{
		/// <summary>
		/// Null until something is assigned or added. Null and an empty array are different states:
		/// Equals treats them as unequal.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[] m_MediaInfo;

	public MediaInfoList()
		{
			this.m_MediaInfo = null;
		}

		/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:MediaInfoList Returns the cloned instance of current object.</returns>
		public MediaInfoList Clone()
		{
			// Deep copy. Each non-null element is cloned, and null slots stay null at the same
			// index.
			MediaInfoList instance = new MediaInfoList();

			if (this.m_MediaInfo != null)
			{
				instance.MediaInfo = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[this.m_MediaInfo.Length];
				
				for (int iCnt=0; iCnt < this.m_MediaInfo.Length;iCnt++)
				{
					if (this.m_MediaInfo[iCnt] != null)
					{
						instance.MediaInfo[iCnt] = this.m_MediaInfo[iCnt].Clone();
					}
				}
			}

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:MediaInfoList 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		public bool Equals(MediaInfoList obj)
		{
			// A null argument never equals this instance.
			if (obj != null)
			{
 
				// check all cases of MediaInfo
				if(obj != null)
				{
					// Both arrays must be null, or both non-null. An empty array does not equal a
					// null array.
					if ( this.m_MediaInfo == null  && obj.MediaInfo != null ||
						 this.m_MediaInfo != null && obj.MediaInfo == null)
					{
						return false;
					}

					if (this.m_MediaInfo != null && obj.MediaInfo != null)
					{
						// Elements are compared by position, so the same items in a different
						// order are unequal.
						if (this.m_MediaInfo.Length != obj.MediaInfo.Length)
						{
							return false;
						}

						for (int iCnt=0; iCnt < this.m_MediaInfo.Length;iCnt++)
						{
							if ( this.m_MediaInfo[iCnt] == null && obj.MediaInfo[iCnt] != null ||
								 this.m_MediaInfo[iCnt] != null && obj.MediaInfo[iCnt] == null)
							{
								return false;
							}

							// The argument's element compares itself against this one. A null slot
							// matches only another null slot.
							if (this.m_MediaInfo[iCnt] != null && obj.MediaInfo[iCnt] != null && 
								!obj.MediaInfo[iCnt].Equals(this.m_MediaInfo[iCnt]))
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
		
		/// <summary>Adds an element of MediaInfo type to MediaInfo Array.</summary>
		/// <remarks/>
		/// <param name="target">An instance of type MediaInfo.</param>
		/// <returns>Type:int Returns the index at which the passed value is inserted.</returns> 
		public int Add(DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo target)
		{
			#region validations
			// Adding to a null array starts from an empty one, so the first Add returns index 0.
			if (this.m_MediaInfo == null)
			{
				this.m_MediaInfo = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[0];
			}
			#endregion
			// The array grows by exactly one for each call. Existing elements are cloned into the
			// new array, so element references held earlier are no longer part of the list.
			DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[] tmpArray  = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[this.m_MediaInfo.Length + 1];

			for (int iCnt=0; iCnt < this.m_MediaInfo.Length; iCnt ++)
			{
				// copy of old array
				if (this.m_MediaInfo[iCnt] != null)
				{
					tmpArray[iCnt] = this.m_MediaInfo[iCnt].Clone();
				}
			}

			// insert new item
			tmpArray[this.m_MediaInfo.Length] = target.Clone();

			// The target must be non-null because it is cloned. The list stores the copy, so later
			// changes to the caller's object do not show here.
			this.m_MediaInfo = tmpArray;
			
			// return the index at which value inserted
			return this.m_MediaInfo.Length - 1;
		}



		/// <summary>Removes the value with the specified index from the MediaInfo array.</summary>
		/// <remarks/>
		/// <param name="target">Index of the element that needs to be removed.</param>
		public void RemoveAt(int target)
		{
			#region validations
			if (this.m_MediaInfo == null)
			{
				return;
			}

			// An index that is out of range is ignored without an exception.
			if (target < 0 || target >= this.m_MediaInfo.Length)
			{
				return;
			}
			#endregion
			int iCtr = 0;
			
			// Example: with length 3 and target 1, the new array has length 2, holding old index 0
			// at 0 and old index 2 at 1.
			DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[] tmpArray = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[this.m_MediaInfo.Length - 1];
			for (int iCnt=0; iCnt < this.m_MediaInfo.Length;iCnt++)
			{
				if (target != iCnt)
				{
					if (this.m_MediaInfo[iCnt] != null && iCtr < tmpArray.Length)
					{
						tmpArray[iCtr] = this.m_MediaInfo[iCnt].Clone();
					}
					// The counter moves past a null slot too, so null entries keep their relative
					// positions.
					iCtr ++;
				}				
			}

			// substitute original array with new
			this.m_MediaInfo = tmpArray;
		}

		/// <summary>Size of MediaInfo.</summary>
		/// <remarks/>
		/// <value> 
		/// Returns the size of MediaInfo array.<br></br>
		/// Returns 0 if MediaInfo is null.
		///</value>
		/// <seealso cref="MediaInfo"/>
		public string ArraySize
		{
			// Returned as text. A null array reports "0", the same as an empty one.
			get
			{
				if( this.m_MediaInfo == null )
				{
					return "0";
				}
				else
				{
					return this.m_MediaInfo.Length.ToString();
				}
			}
			// Values assigned here are discarded. The size always follows the array.
			set
			{
			}
		}
		/// <summary>An instance of type array of MediaInfo. </summary>
		/// <seealso cref="ArraySize"/>
		[XmlElement("MediaInfo")]
		public DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo
		{
			get
			{
				return this.m_MediaInfo;
			}
			set
			{
				this.m_MediaInfo = value;
			}
		}
	}
}
