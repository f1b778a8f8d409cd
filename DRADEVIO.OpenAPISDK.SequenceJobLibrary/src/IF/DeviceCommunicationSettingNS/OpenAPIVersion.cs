/*
 * Pairs a ProtocolVersion with an ImplementVersion, both optional and null at construction. Clone
 * copies each present part through that part's own Clone. Equals requires both parts to match, and
 * treats two null parts as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
	public class OpenAPIVersion
	{
		#region [private field]
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion m_ProtocolVersion;
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion m_ImplementVersion;
		#endregion

		public OpenAPIVersion()
		{
			this.m_ProtocolVersion = null ;
			this.m_ImplementVersion = null ;
		}
		/// <summary>
		/// A part that is null here stays null in the copy, so a partly filled version is copied as
		/// it is rather than filled with defaults.
		/// </summary>
		public OpenAPIVersion Clone()
		{
			DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
			if( null != this.m_ProtocolVersion )
			{
				instance.ProtocolVersion = this.m_ProtocolVersion.Clone();
			}
			if( null != this.m_ImplementVersion )
			{
				instance.ImplementVersion = this.m_ImplementVersion.Clone();
			}
			return instance;
		}
		/// <summary>
		/// Returns false for a null argument. The protocol part is compared first and the
		/// implementation part second, returning at the first mismatch; for ImplementVersion this
		/// ends in comparing its Core and DeviceCustomize strings. Example: two instances with no
		/// parts set are equal.
		/// </summary>
		public bool Equals(OpenAPIVersion obj)
		{
			if( obj != null )
			{
				if( (null == this.m_ProtocolVersion && null != obj.ProtocolVersion)
				 || (null != this.m_ProtocolVersion && null == obj.ProtocolVersion)
				)
				{
					return false;
				}
				if( null != this.m_ProtocolVersion && null != obj.ProtocolVersion )
				{
					if( ! obj.ProtocolVersion.Equals( this.m_ProtocolVersion ) )
					{
						return false;
					}
				}
				if( (null == this.m_ImplementVersion && null != obj.ImplementVersion)
				 || (null != this.m_ImplementVersion && null == obj.ImplementVersion)
				)
				{
					return false;
				}
				if( null != this.m_ImplementVersion && null != obj.ImplementVersion )
				{
					if( ! obj.ImplementVersion.Equals( this.m_ImplementVersion ) )
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}
		//-------------------
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion ProtocolVersion
		{
			get{ return this.m_ProtocolVersion ;}
			set{ this.m_ProtocolVersion = value ;}
		}
		//-------------------
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion ImplementVersion
		{
			get{ return this.m_ImplementVersion ;}
			set{ this.m_ImplementVersion = value ;}
		}
	};
}
