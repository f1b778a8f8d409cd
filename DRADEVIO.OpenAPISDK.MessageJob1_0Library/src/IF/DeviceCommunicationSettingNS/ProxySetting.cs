using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS
{
	/// <remarks/>
	/// <summary>DevReqMessage Proxy Setting.</summary>		
	public class ProxySetting 
	{
		/// <summary>
		/// Defaults to false and null until they are set.
		/// </summary>
		private bool m_Enable;

		private string m_ProxyAddress;

		/// <summary>Initializes a new instance of the ProxySetting class.</summary>
		/// <remarks/>
		public ProxySetting()
		{
		
		}		

		/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:ProxySetting Returns the cloned instance of current object.</returns>		
		public ProxySetting Clone()
		{
			// Both fields are a bool and a string, so copying them is enough for an independent
			// copy.
			ProxySetting instance = new ProxySetting();

			instance.Enable = this.m_Enable;
			instance.ProxyAddress = this.m_ProxyAddress;

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:ProxySetting 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		public bool Equals(ProxySetting obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				#region validations

				// Enable is compared by value.
				if ( !obj.Enable.Equals(this.m_Enable))
				{
					return false;
				}
			
				// Null matches only null. Non-null addresses use ordinal, case-sensitive equality.
				if ( this.m_ProxyAddress == null  && obj.ProxyAddress != null ||
					 this.m_ProxyAddress != null && obj.ProxyAddress == null)
				{
					return false;
				}

				if( this.m_ProxyAddress != null && obj.ProxyAddress != null &&
					!obj.ProxyAddress.Equals(this.m_ProxyAddress) )
				{
					return false;
				}

				#endregion 
				return true;
			}
			
			return false;
		}



		/// <remarks/>
		public bool Enable
		{
			get
			{

				return this.m_Enable;

			}
			set
			{

				this.m_Enable = value;

			}
		}


			/// <remarks/>
		public string ProxyAddress
		{
			get
			{

				return this.m_ProxyAddress;

			}
			set
			{

				this.m_ProxyAddress = value;

			}
		}


	}
}
