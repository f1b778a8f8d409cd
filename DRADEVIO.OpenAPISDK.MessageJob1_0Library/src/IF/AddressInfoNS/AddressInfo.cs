using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AddressInfoNS
{
	/// <summary>Represents the device communication address infomation.</summary>
	/// <remarks/>
	public class AddressInfo : CommonLibrary.IF.DataModelsBase
	{
/// <summary>Sent DevReq messages to all the devices on your network.</summary>
		/// <remarks/>
		public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
		/// <summary>
		/// Both fields start as null. Clone copies strings by reference, which is enough because
		/// strings are immutable.
		/// </summary>
		private string m_IPAddress;
		private string m_MacAddress;

		/// <summary>Initializes a new instance of the AddressInfo class.</summary>
		/// <remarks/>
		public AddressInfo()
		{
		}	

		/// <summary>Serialize the current instance of the AddressInfo class to a string.</summary>
		/// <remarks/>
		/// <returns>Type:string Returns the instance of AddressInfo class converted into a string.</returns>
		/// <devdoc>The XmlSerialize driver computes AddressInfo class in string converted format</devdoc>
		new public string XmlSerialize()
		{
			// The base serializer does the work, and exceptions propagate unchanged.
			try
			{
				return base.XmlSerialize();
			}
			catch(Exception )
			{
				throw;
			}
		}

		/// <summary>Deserializes the string value to a new instance of the AddressInfo class.</summary>
		/// <remarks/>
		/// <param name="s">The string value from which the AddressInfo instance is retrieved.</param>
		/// <devdoc>A driver function XmlDeserialize.</devdoc>
		/// <returns>Type:AddressInfo Returns the instance of AddressInfo class.</returns>
		new public AddressInfo XmlDeserialize(string s)
		{
			// A new instance is returned. The cast requires the XML to produce an AddressInfo.
			try
			{
				return (AddressInfo)base.XmlDeserialize(s);
			}
			catch(Exception )
			{
				throw;
			}
		}

/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:AddressInfo Returns the cloned instance of current object.</returns>
		public AddressInfo Clone()
		{
			// Every field is a string, so copying the references gives an independent copy.
			AddressInfo instance = new AddressInfo();

			instance.IPAddress = this.m_IPAddress;
			instance.MacAddress = this.m_MacAddress;

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:AddressInfo 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		new public bool Equals(AddressInfo obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				#region validations

				// Null matches only null.
				if ( this.m_IPAddress == null  && obj.IPAddress != null ||
					 this.m_IPAddress != null && obj.IPAddress == null)
				{
					return false;
				}

				// Uses ordinal, case-sensitive string equality, so address strings that differ
				// only in letter case are unequal.
				if( this.m_IPAddress != null && obj.IPAddress != null &&
					!obj.IPAddress.Equals(this.m_IPAddress) )
				{
					return false;
				}
			
				// MacAddress follows the same null rule as IPAddress.
				if ( this.m_MacAddress == null  && obj.MacAddress != null ||
					 this.m_MacAddress != null && obj.MacAddress == null)
				{
					return false;
				}

				if( this.m_MacAddress != null && obj.MacAddress != null &&
					!obj.MacAddress.Equals(this.m_MacAddress) )
				{
					return false;
				}

				#endregion 
				return true;
			}
			
			return false;
		}				

		/// <remarks/>
		public string IPAddress
		{
			get
			{

				return this.m_IPAddress;

			}
			set
			{

				this.m_IPAddress = value;

			}
		}


			/// <remarks/>
		public string MacAddress
		{
			get
			{

				return this.m_MacAddress;

			}
			set
			{

				this.m_MacAddress = value;

			}
		}


	}
}
