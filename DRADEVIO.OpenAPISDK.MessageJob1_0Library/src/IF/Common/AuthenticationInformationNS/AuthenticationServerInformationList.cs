using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.AuthenticationInformationNS
{
	/// <remarks/>
	public class AuthenticationServerInformationList
	{
		/// <summary>
		/// Null until something is assigned or added. Null and an empty array are different states:
		/// Equals treats them as unequal.
		/// </summary>
		private AuthenticationServerInformation[] m_AuthenticationServerInformation;

	public AuthenticationServerInformationList()
		{
			this.m_AuthenticationServerInformation = null;
		}

		/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:AuthenticationServerInformationList Returns the cloned instance of current object.</returns>
		public AuthenticationServerInformationList Clone()
		{
			// Deep copy. Each non-null entry is cloned, and null slots keep their index.
			AuthenticationServerInformationList instance = new AuthenticationServerInformationList();

			if (this.m_AuthenticationServerInformation != null)
			{
				instance.AuthenticationServerInformation = new AuthenticationServerInformation[this.m_AuthenticationServerInformation.Length];
				
				for (int iCnt=0; iCnt < this.m_AuthenticationServerInformation.Length;iCnt++)
				{
					if (this.m_AuthenticationServerInformation[iCnt] != null)
					{
						instance.AuthenticationServerInformation[iCnt] = this.m_AuthenticationServerInformation[iCnt].Clone();
					}
				}
			}

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:AuthenticationServerInformationList 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		public bool Equals(AuthenticationServerInformationList obj)
		{
			// A null argument never equals this instance.
			if (obj != null)
			{
 
				// check all cases of AuthenticationServerInformation
				if(obj != null)
				{
					// Both arrays must be null, or both non-null. An empty array does not equal a
					// null array.
					if ( this.m_AuthenticationServerInformation == null  && obj.AuthenticationServerInformation != null ||
						 this.m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null)
					{
						return false;
					}

					if (this.m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null)
					{
						// Entries are compared by position, so the same servers in a different
						// order are unequal.
						if (this.m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
						{
							return false;
						}

						for (int iCnt=0; iCnt < this.m_AuthenticationServerInformation.Length;iCnt++)
						{
							if ( this.m_AuthenticationServerInformation[iCnt] == null && obj.AuthenticationServerInformation[iCnt] != null ||
								 this.m_AuthenticationServerInformation[iCnt] != null && obj.AuthenticationServerInformation[iCnt] == null)
							{
								return false;
							}

							// The argument's entry compares itself against this one. A null slot
							// matches only another null slot.
							if (this.m_AuthenticationServerInformation[iCnt] != null && obj.AuthenticationServerInformation[iCnt] != null && 
								!obj.AuthenticationServerInformation[iCnt].Equals(this.m_AuthenticationServerInformation[iCnt]))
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
		
		/// <summary>Adds an element of AuthenticationServerInformation type to AuthenticationServerInformation Array.</summary>
		/// <remarks/>
		/// <param name="target">An instance of type AuthenticationServerInformation.</param>
		/// <returns>Type:int Returns the index at which the passed value is inserted.</returns> 
		public int Add(AuthenticationServerInformation target)
		{
			#region validations
			// Adding to a null array starts from an empty one, so the first Add returns 0.
			if (this.m_AuthenticationServerInformation == null)
			{
				this.m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
			}
			#endregion
			// The array grows by exactly one for each call. Old entries are cloned into it.
			AuthenticationServerInformation[] tmpArray  = new AuthenticationServerInformation[this.m_AuthenticationServerInformation.Length + 1];

			for (int iCnt=0; iCnt < this.m_AuthenticationServerInformation.Length; iCnt ++)
			{
				// copy of old array
				if (this.m_AuthenticationServerInformation[iCnt] != null)
				{
					tmpArray[iCnt] = this.m_AuthenticationServerInformation[iCnt].Clone();
				}
			}

			// insert new item
			tmpArray[this.m_AuthenticationServerInformation.Length] = target.Clone();

			// The target must be non-null because it is cloned. The list holds the copy, so later
			// changes to the caller's object are not seen here.
			this.m_AuthenticationServerInformation = tmpArray;
			
			// return the index at which value inserted
			return this.m_AuthenticationServerInformation.Length - 1;
		}



		/// <summary>Removes the value with the specified index from the AuthenticationServerInformation array.</summary>
		/// <remarks/>
		/// <param name="target">Index of the element that needs to be removed.</param>
		public void RemoveAt(int target)
		{
			#region validations
			if (this.m_AuthenticationServerInformation == null)
			{
				return;
			}

			// An index that is out of range is ignored without an exception.
			if (target < 0 || target >= this.m_AuthenticationServerInformation.Length)
			{
				return;
			}
			#endregion
			int iCtr = 0;
			
			// Example: with length 4 and target 2, the result has length 3, holding old indexes 0,
			// 1 and 3.
			AuthenticationServerInformation[] tmpArray = new AuthenticationServerInformation[this.m_AuthenticationServerInformation.Length - 1];
			for (int iCnt=0; iCnt < this.m_AuthenticationServerInformation.Length;iCnt++)
			{
				if (target != iCnt)
				{
					if (this.m_AuthenticationServerInformation[iCnt] != null && iCtr < tmpArray.Length)
					{
						tmpArray[iCtr] = this.m_AuthenticationServerInformation[iCnt].Clone();
					}
					// The counter moves past a null slot too, so null entries keep their relative
					// positions.
					iCtr ++;
				}				
			}

			// substitute original array with new
			this.m_AuthenticationServerInformation = tmpArray;
		}

		/// <summary>Size of AuthenticationServerInformation.</summary>
		/// <remarks/>
		/// <value> 
		/// Returns the size of AuthenticationServerInformation array.<br></br>
		/// Returns 0 if AuthenticationServerInformation is null.
		///</value>
		/// <seealso cref="AuthenticationServerInformation"/>
		public string ArraySize
		{
			get
			{
				if( this.m_AuthenticationServerInformation == null )
				{
					// A null array reports "0", the same as an empty one.
					return "0";
				}
				else
				{
					return this.m_AuthenticationServerInformation.Length.ToString();
				}
			}
			// Values assigned here are discarded. The size always follows the array.
			set
			{
			}
		}
		/// <summary>An instance of type array of AuthenticationServerInformation. </summary>
		/// <seealso cref="ArraySize"/>
		[XmlElement("AuthenticationServerInformation")]
		public AuthenticationServerInformation[] AuthenticationServerInformation
		{
			get
			{
				return this.m_AuthenticationServerInformation;
			}
			set
			{
				this.m_AuthenticationServerInformation = value;
			}
		}
	}
}
