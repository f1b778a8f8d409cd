using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetDeviceInfoNS
{
	/// <remarks/>
	public class AppReqExtGetDeviceInfo : CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// Null until it is assigned. Clone and Equals both accept a null value.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

		/// <summary>Initializes a new instance of the AppReqExtGetDeviceInfo class.</summary>
		/// <remarks/>
		public AppReqExtGetDeviceInfo()
		{
			this.m_FunctionVersion = null;
			
		}

		/// <summary>Serialize the current instance of the AppReqExtGetDeviceInfo class to a string.</summary>
		/// <remarks/>
		/// <returns>Type:string Returns the instance of AppReqExtGetDeviceInfo class converted into a string.</returns>
		/// <devdoc>The XmlSerialize driver computes AppReqExtGetDeviceInfo class in string converted format</devdoc>
		new public string XmlSerialize()
		{
			// The base serializer does the work, and any exception reaches the caller unchanged.
			try
			{
				return base.XmlSerialize();
			}
			catch(Exception )
			{
				throw;
			}
		}

		/// <summary>Deserializes the string value to a new instance of the AppReqExtGetDeviceInfo class.</summary>
		/// <remarks/>
		/// <param name="s">The string value from which the AppReqExtGetDeviceInfo instance is retrieved.</param>
		/// <devdoc>A driver function XmlDeserialize.</devdoc>
		/// <returns>Type:AppReqExtGetDeviceInfo Returns the instance of AppReqExtGetDeviceInfo class.</returns>
		new public AppReqExtGetDeviceInfo XmlDeserialize(string s)
		{
			// A new instance is returned and this instance is left unchanged. The cast requires
			// the XML to produce this type.
			try
			{
				return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
			}
			catch(Exception )
			{
				throw;
			}
		}

/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:AppReqExtGetDeviceInfo Returns the cloned instance of current object.</returns>
		public AppReqExtGetDeviceInfo Clone()
		{
			// Deep copy. FunctionVersion is cloned rather than shared, and null stays null.
			AppReqExtGetDeviceInfo instance = new AppReqExtGetDeviceInfo();

			if (this.m_FunctionVersion != null)
			{
				instance.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			
			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:AppReqExtGetDeviceInfo 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		new public bool Equals(AppReqExtGetDeviceInfo obj)
		{
			// A null argument gives false. Otherwise FunctionVersion must be null on both sides or
			// equal by its own Equals.
			if (obj != null)
			{
 
				// check all cases of FunctionVersion
				if ( this.m_FunctionVersion == null  && obj.FunctionVersion != null ||
					 this.m_FunctionVersion != null && obj.FunctionVersion == null)
				{
					return false;
				}

				// The argument's FunctionVersion compares itself against this one.
				if (this.m_FunctionVersion != null && obj.FunctionVersion != null && 
					!obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}


				return true;
			}
			
			return false;
		}
		
		/// <summary>An instance of type FunctionVersion.</summary>
		/// <remarks/>
		/// <seealso cref="DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS.FunctionVersion"/>
		/// <value> 
		/// Returns an instance of FunctionVersion.<br></br><br></br>
		/// Specify an instance of FunctionVersion.
		///</value>
		public DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				return this.m_FunctionVersion;
			}
			set
			{
				this.m_FunctionVersion = value;
			}
		}

	}
}
