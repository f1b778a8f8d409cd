/*
 * A request model carrying one optional ApplicationRegistration, built on DataModelsBase for XML
 * conversion. The typed XmlSerialize and XmlDeserialize wrappers pass straight to the base and
 * cast the result, while Clone and Equals handle the single member.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS
{
	public class ReqNotifyGetLogFile
		: DataModelsBase
	{
		#region [private field]

		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ApplicationRegistration m_ApplicationRegistration;
		#endregion

		public ReqNotifyGetLogFile()
		{
			this.m_ApplicationRegistration = null;
		}
		//-------------------
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		//-------------------
		public ReqNotifyGetLogFile XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type.
			return ( ReqNotifyGetLogFile )base.XmlDeserialize( s );
		}
		//-------------------
		public ReqNotifyGetLogFile Clone()
		{
		    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile();
			if( null != this.m_ApplicationRegistration )
			{
				instance.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}
			return instance;
		}
		//-------------------
		public bool Equals(ReqNotifyGetLogFile obj)
		{
			// Casting to object makes this a plain reference check against null, not a call to any
			// == operator defined for these types.
			if( null != (object)obj )
			{
				if( (null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
				 || (null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration)
				)
				{
					return false;
				}
				// When both sides hold a registration, the argument's Equals decides the result.
				if( null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration )
				{
					if( ! obj.ApplicationRegistration.Equals( this.m_ApplicationRegistration ) )
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}
		//-------------------
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ApplicationRegistration ApplicationRegistration
		{
			get{ return this.m_ApplicationRegistration ;}
			set{ this.m_ApplicationRegistration = value ;}
		}
	}
}
