using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogFileInfoNS
{
	/// <remarks/>
	public class LogFileInfo
	{
		/// <summary>
		/// All three fields start as null.
		/// </summary>
		private FilePath m_FilePath;

		private string m_OverWrite;

		private string m_FileState;

	public LogFileInfo()
		{
		}		

		/// <remarks/>
		/// <summary>Clone() method creates a deep copy of the current instance.</summary>
		/// <returns>Type:LogFileInfo Returns the cloned instance of current object.</returns>		
		public LogFileInfo Clone()
		{
			LogFileInfo instance = new LogFileInfo();

			// FilePath is copied by reference, so the copy and the original share the same
			// FilePath object.
			instance.FilePath = this.m_FilePath;
			instance.OverWrite = this.m_OverWrite;
			instance.FileState = this.m_FileState;

			return instance;
		}

		/// <remarks/>
		/// <summary>Equals() method to check deep equality between two object.</summary>
		/// <param name="obj">Type:LogFileInfo 
		///Specify the object for comparison.</param>
		/// <devdoc>A driver function EqualDeep.</devdoc>
		/// <returns> Type:bool 
		///Returns true if all fields are equal.
		///Otherwise returns false.</returns>
		/// <returns>Type:bool Returns true if all fields are deeply matched with the current instance.</returns>		
		public bool Equals(LogFileInfo obj)
		{
			// A null argument gives false. Every field must be null on both sides or equal.
			if (obj != null)
			{
				#region validations

				if ( this.m_FilePath == null  && obj.FilePath != null ||
					 this.m_FilePath != null && obj.FilePath == null)
				{
					return false;
				}

				// FilePath is compared with its own Equals method.
				if( this.m_FilePath != null && obj.FilePath != null &&
					!obj.FilePath.Equals(this.m_FilePath) )
				{
					return false;
				}
			
				// OverWrite and FileState use ordinal, case-sensitive string equality.
				if ( this.m_OverWrite == null  && obj.OverWrite != null ||
					 this.m_OverWrite != null && obj.OverWrite == null)
				{
					return false;
				}

				if( this.m_OverWrite != null && obj.OverWrite != null &&
					!obj.OverWrite.Equals(this.m_OverWrite) )
				{
					return false;
				}
			
				if ( this.m_FileState == null  && obj.FileState != null ||
					 this.m_FileState != null && obj.FileState == null)
				{
					return false;
				}

				if( this.m_FileState != null && obj.FileState != null &&
					!obj.FileState.Equals(this.m_FileState) )
				{
					return false;
				}

				#endregion 
				return true;
			}
			
			return false;
		}				

		/// <remarks/>
		public FilePath FilePath
		{
			get
			{

				return this.m_FilePath;

			}
			set
			{

				this.m_FilePath = value;

			}
		}


			/// <remarks/>
		public string OverWrite
		{
			get
			{

				return this.m_OverWrite;

			}
			set
			{

				this.m_OverWrite = value;

			}
		}


			/// <remarks/>
		public string FileState
		{
			get
			{

				return this.m_FileState;

			}
			set
			{

				this.m_FileState = value;

			}
		}


	}
}
