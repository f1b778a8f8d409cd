using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtNotifyGetLogFileNS
{
	/// <remarks/>
	public class AppResExtNotifyGetLogFile : CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// Both members are null until they are assigned. Clone and Equals both accept null values.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

		private DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result m_Result;

		/// <summary>Initializes a new instance of the AppResExtNotifyGetLogFile class.</summary>
		/// <remarks/>
		public AppResExtNotifyGetLogFile()
		{
			this.m_FunctionVersion = null;
			
			this.m_Result = null;
			
		}

		/// <summary>Serialize the current instance of the AppResExtNotifyGetLogFile class to a string.</summary>
		/// <remarks/>
		/// <returns>Type:string Returns the instance of AppResExtNotifyGetLogFile class converted into a string.</returns>
		/// <devdoc>The XmlSerialize driver computes AppResExtNotifyGetLogFile class in string converted format</devdoc>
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

		/// <summary>Deserializes the string value to a new instance of the AppResExtNotifyGetLogFile class.</summary>
		/// <remarks/>
		/// <param name="s">The string value from which the AppResExtNotifyGetLogFile instance is retrieved.</param>
		/// <devdoc>A driver function XmlDeserialize.</devdoc>
		/// <returns>Type:AppResExtNotifyGetLogFile Returns the instance of AppResExtNotifyGetLogFile class.</returns>
		new public AppResExtNotifyGetLogFile XmlDeserialize(string s)
		{
			// A new instance is returned and this instance is left unchanged. The cast requires
			// the XML to produce this type.
			try
			{
				return (AppResExtNotifyGetLogFile)base.XmlDeserialize(s);
			}
			catch(Exception )
			{
				throw;
			}
		}

/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:AppResExtNotifyGetLogFile Returns the cloned instance of current object.</returns>
		public AppResExtNotifyGetLogFile Clone()
		{
			// Deep copy. FunctionVersion and Result are each cloned when present, and null stays
			// null.
			AppResExtNotifyGetLogFile instance = new AppResExtNotifyGetLogFile();

			if (this.m_FunctionVersion != null)
			{
				instance.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			
			if (this.m_Result != null)
			{
				instance.Result = this.m_Result.Clone();
			}
			
			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:AppResExtNotifyGetLogFile 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		new public bool Equals(AppResExtNotifyGetLogFile obj)
		{
			// A null argument gives false. FunctionVersion is checked first, then Result, and the
			// first mismatch returns false.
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

				// check all cases of Result
				if ( this.m_Result == null  && obj.Result != null ||
					 this.m_Result != null && obj.Result == null)
				{
					return false;
				}

				// The argument's Result compares itself against this one.
				if (this.m_Result != null && obj.Result != null && 
					!obj.Result.Equals(this.m_Result))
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
		
		/// <summary>An instance of type Result.</summary>
		/// <remarks/>
		/// <seealso cref="DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result"/>
		/// <value> 
		/// Returns an instance of Result.<br></br><br></br>
		/// Specify an instance of Result.
		///</value>
		public DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result Result
		{
			get
			{
				return this.m_Result;
			}
			set
			{
				this.m_Result = value;
			}
		}

	}
}
