using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using FunctionVersionC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion;
using SessionC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS.Session;
using ApplicationRegistrationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.ApplicationRegistration;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS{
	/// <summary>
	/// DTO definition of appReq_ext。RequestDTO for the Response from device app.
	/// </summary>
	public class AppReqExtSetJobReceiptState : DataModelsBase{
		/// <summary>
		/// DTO definition of functionVersion	（Ver.1.9）
		/// </summary>
		private FunctionVersionC m_FunctionVersion;
		/// <summary>
		/// DTO definition of session
		/// getNotifyCloseScreenRequestID Load.
		/// </summary>
		private SessionC m_Session;
		/// <summary>
		/// DTO definition of applicationRegistration
		/// For eSF-Client. Information in the effectivation method of application is entered in request ended msg. 
		/// </summary>
		private ApplicationRegistrationC m_ApplicationRegistration;
		/// <summary>
		/// DTO definition of startKeyState	
		/// </summary>
		private string m_StartKeyState;

		/// <summary>
		/// AppReqExtSetJobReceiptStateclass,creation function.
		/// </summary>
		public AppReqExtSetJobReceiptState(){
			// StartKeyState is not set here, but as a string field it starts out null anyway.
			m_FunctionVersion = null;
			m_Session = null;
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// AppReqExtSetJobReceiptStatereqSerializedなりor returned。
		/// Response from device
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

		/// <summary>
		/// AppReqExtSetJobReceiptStateobject that created a has returned。
		/// app from device aResponseまたは server fromRequestDTOput。
		/// </summary>
		public AppReqExtSetJobReceiptState XmlDeserialize(string s){
			// The cast assumes the base deserializer returns this type; any other type makes the
			// cast throw InvalidCastException.
			return (AppReqExtSetJobReceiptState)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Copy
		/// Cloneobject that created a has returned。
		/// </summary>
		public AppReqExtSetJobReceiptState Clone(){
			// FunctionVersion, Session and ApplicationRegistration are cloned in depth, so the
			// copy shares no nested object with the source.
			AppReqExtSetJobReceiptState obj = new AppReqExtSetJobReceiptState();
		  	if(m_FunctionVersion != null){
				obj.FunctionVersion = m_FunctionVersion.Clone();
		  	}
		  	if(m_Session != null){
				obj.Session = m_Session.Clone();
		  	}
		  	if(m_ApplicationRegistration != null){
				obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
		  	}
			// StartKeyState is copied even when it is null, which leaves it null in the copy.
			obj.StartKeyState = m_StartKeyState;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(AppReqExtSetJobReceiptState obj){
			// A null argument is never equal.
			if(obj == null){

				return false;
			}
		  	// When exactly one side is null the two differ. When both are null the check goes on
		  	// to the next member.
		  	if((m_FunctionVersion == null && obj.FunctionVersion != null) ||
		  	   (m_FunctionVersion != null && obj.FunctionVersion == null)){
				return false;
		  	}
		  	if(m_FunctionVersion != null && obj.FunctionVersion != null){
		  		if(!obj.FunctionVersion.Equals(m_FunctionVersion)){
				 	return false;
		  		}
		  	}
		  	if((m_Session == null && obj.Session != null) ||
		  	   (m_Session != null && obj.Session == null)){
				return false;
		  	}
		  	if(m_Session != null && obj.Session != null){
		  		if(!obj.Session.Equals(m_Session)){
				 	return false;
		  		}
		  	}
		  	if((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
		  	   (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)){
				return false;
		  	}
		  	if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null){
		  		if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)){
				 	return false;
		  		}
		  	}
		  	if((m_StartKeyState == null && obj.StartKeyState != null) ||
		  	   (m_StartKeyState != null && obj.StartKeyState == null)){
				return false;
		  	}
		  	// StartKeyState is compared ordinally and with case counted.
		  	if(m_StartKeyState != null && obj.StartKeyState != null){
				if(!obj.StartKeyState.Equals(m_StartKeyState)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of FunctionVersion。
		/// </summary>
		public FunctionVersionC FunctionVersion{
			get{ return m_FunctionVersion;}
			set{ m_FunctionVersion = value;}
		}

		/// <summary>
		/// prop definition of Session。
		/// </summary>
		public SessionC Session{
			get{ return m_Session;}
			set{ m_Session = value;}
		}

		/// <summary>
		/// prop definition of ApplicationRegistration。
		/// </summary>
		public ApplicationRegistrationC ApplicationRegistration{
			get{ return m_ApplicationRegistration;}
			set{ m_ApplicationRegistration = value;}
		}

		/// <summary>
		/// prop definition of StartKeyState。
		/// </summary>
		public string StartKeyState{
			get{ return m_StartKeyState;}
			set{ m_StartKeyState = value;}
		}
	}
}
