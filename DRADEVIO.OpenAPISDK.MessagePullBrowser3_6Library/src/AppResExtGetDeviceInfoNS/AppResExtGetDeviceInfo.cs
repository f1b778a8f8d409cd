/*
 * Holds the device's response to a device-information request as seventeen optional fields:
 * sixteen nested objects and one string, InputStringLimitation. Every field starts as null and is
 * set through its property. Text conversion in both directions is handed to DataModelsBase, and
 * this class only supplies typed entry points. Clone builds a copy by calling each non-null nested
 * object's own Clone and copying the string reference. Equals walks the fields in declaration
 * order and returns false at the first mismatch, where a null field matches only another null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using FunctionVersionC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion;
using ResultC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS.Result;
using DeviceInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.DeviceInformationNS.DeviceInformation;
using ScannerInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS.ScannerInformation;
using OpenAPIInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation;
using AuthenticationInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation;
using PanelInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS.PanelInformation;
using NetworkInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.NetworkInformationNS.NetworkInformation;
using ScanFunctionInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation;
using UserContactC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.UserContactNS.UserContact;
using SupportFunctionC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SupportFunctionNS.SupportFunction;
using HDDC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.HDDNS.HDD;
using AuthenticationDeviceListC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AuthenticationDeviceList;
using CapabilityC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.CapabilityNS.Capability;
using PrintFunctionInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation;
using JobLogInformationC = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.JobLogInformation;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS{
	/// <summary>
	/// DTO definition of appRes_ext。Response from device
	/// </summary>
	public class AppResExtGetDeviceInfo : DataModelsBase{
		/// <summary>
		/// DTO definition of functionVersion	（Ver.1.9）
		/// </summary>
		private FunctionVersionC m_FunctionVersion;
		/// <summary>
		/// DTO definition of result	
		/// </summary>
		private ResultC m_Result;
		/// <summary>
		/// DTO definition of deviceInformation	
		/// </summary>
		private DeviceInformationC m_DeviceInformation;
		/// <summary>
		/// DTO definition of scannerInformation	
		/// </summary>
		private ScannerInformationC m_ScannerInformation;
		/// <summary>
		/// DTO definition of openAPIInformation	
		/// </summary>
		private OpenAPIInformationC m_OpenAPIInformation;
		/// <summary>
		/// DTO definition of authenticationInformation	
		/// </summary>
		private AuthenticationInformationC m_AuthenticationInformation;
		/// <summary>
		/// DTO definition of panelInformation	
		/// </summary>
		private PanelInformationC m_PanelInformation;
		/// <summary>
		/// DTO definition of networkInformation	
		/// </summary>
		private NetworkInformationC m_NetworkInformation;
		/// <summary>
		/// DTO definition of scanFunctionInformation	
		/// </summary>
		private ScanFunctionInformationC m_ScanFunctionInformation;
		/// <summary>
		/// DTO definition of userContact	
		/// </summary>
		private UserContactC m_UserContact;
		/// <summary>
		/// DTO definition of supportFunction	
		/// </summary>
		private SupportFunctionC m_SupportFunction;
		/// <summary>
		/// DTO definition of HDD	
		/// </summary>
		private HDDC m_HDD;
		/// <summary>
		/// DTO definition of authenticationDeviceList	
		/// </summary>
		private AuthenticationDeviceListC m_AuthenticationDeviceList;
		/// <summary>
		/// DTO definition of capability	（Ver3.5）
		/// </summary>
		private CapabilityC m_Capability;
		/// <summary>
		/// DTO definition of printFunctionInformation	（Ver3.5）
		/// </summary>
		private PrintFunctionInformationC m_PrintFunctionInformation;
		/// <summary>
		/// DTO definition of inputStringLimitation	
		/// </summary>
		private string m_InputStringLimitation;
		/// <summary>
		/// DTO definition of jobLogInformation	
		/// </summary>
		private JobLogInformationC m_JobLogInformation;

		/// <summary>
		/// AppResExtGetDeviceInfocClass。creatorfunction
		/// </summary>
		public AppResExtGetDeviceInfo(){
			// These explicit nulls repeat the default for reference fields. InputStringLimitation
			// is not listed here but is null by default as well, so a new instance has all
			// seventeen fields null.
			m_FunctionVersion = null;
			m_Result = null;
			m_DeviceInformation = null;
			m_ScannerInformation = null;
			m_OpenAPIInformation = null;
			m_AuthenticationInformation = null;
			m_PanelInformation = null;
			m_NetworkInformation = null;
			m_ScanFunctionInformation = null;
			m_UserContact = null;
			m_SupportFunction = null;
			m_HDD = null;
			m_AuthenticationDeviceList = null;
			m_Capability = null;
			m_PrintFunctionInformation = null;
			m_JobLogInformation = null;
		}

		/// <summary>
		/// AppResExtGetDeviceInfoObject please Xmlserialized。
		/// Request to producedevice
		/// </summary>
		public string XmlSerialize(){
			// Returns whatever the DataModelsBase serializer produces for this instance. The
			// method adds no fields or formatting of its own, so the output depends entirely on
			// the base implementation and the current property values.
			return base.XmlSerialize();
		}

		/// <summary>
		/// object AppResExtGetDeviceInfoXmlprintout。
		/// device from aResponseまたは app fromRequestDTOput。
		/// </summary>
		public AppResExtGetDeviceInfo XmlDeserialize(string s){
			// The cast passes a null result through as null. It throws InvalidCastException if the
			// base returns an object of any other type, so callers should expect that exception as
			// well as any the base parser raises.
			return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Copy
		/// Cloneobject that created a has returned。
		/// </summary>
		public AppResExtGetDeviceInfo Clone(){
			// The new instance starts with every field null. A field that is null in the source is
			// therefore skipped below and stays null in the copy without any assignment.
			AppResExtGetDeviceInfo obj = new AppResExtGetDeviceInfo();
		  	if(m_FunctionVersion != null){
				// The copy receives the object returned by the nested type's own Clone rather than
				// this instance's reference. How deep that copy goes is decided by each nested
				// type's Clone.
				obj.FunctionVersion = m_FunctionVersion.Clone();
		  	}
		  	if(m_Result != null){
				obj.Result = m_Result.Clone();
		  	}
		  	if(m_DeviceInformation != null){
				obj.DeviceInformation = m_DeviceInformation.Clone();
		  	}
		  	if(m_ScannerInformation != null){
				obj.ScannerInformation = m_ScannerInformation.Clone();
		  	}
		  	if(m_OpenAPIInformation != null){
				obj.OpenAPIInformation = m_OpenAPIInformation.Clone();
		  	}
		  	if(m_AuthenticationInformation != null){
				obj.AuthenticationInformation = m_AuthenticationInformation.Clone();
		  	}
		  	if(m_PanelInformation != null){
				obj.PanelInformation = m_PanelInformation.Clone();
		  	}
		  	if(m_NetworkInformation != null){
				obj.NetworkInformation = m_NetworkInformation.Clone();
		  	}
		  	if(m_ScanFunctionInformation != null){
				obj.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
		  	}
		  	if(m_UserContact != null){
				obj.UserContact = m_UserContact.Clone();
		  	}
		  	if(m_SupportFunction != null){
				obj.SupportFunction = m_SupportFunction.Clone();
		  	}
		  	if(m_HDD != null){
				obj.HDD = m_HDD.Clone();
		  	}
		  	if(m_AuthenticationDeviceList != null){
				obj.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
		  	}
		  	if(m_Capability != null){
				obj.Capability = m_Capability.Clone();
		  	}
		  	if(m_PrintFunctionInformation != null){
				obj.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
		  	}
		  	if(m_InputStringLimitation != null){
				// Strings are immutable, so sharing the same reference between source and copy
				// cannot let a change in one show up in the other. When the source value is null,
				// the copy keeps its default null.
				obj.InputStringLimitation = m_InputStringLimitation;
		  	}
		  	if(m_JobLogInformation != null){
				// JobLogInformation is the last field handled. A field added to the class must
				// also be added here, or clones will silently leave it null.
				obj.JobLogInformation = m_JobLogInformation.Clone();
		  	}
			// The copy is independent of this instance at the top level. Later property
			// assignments on either object do not affect the other.
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(AppResExtGetDeviceInfo obj){
			// A null argument is never equal, even when every field of this instance is null.
			if(obj == null){
				return false;
			}
		  	// This is a null mismatch test: exactly one side null means unequal. For example,
		  	// this.FunctionVersion null and obj.FunctionVersion set returns false here, before any
		  	// nested Equals is called.
		  	if((m_FunctionVersion == null && obj.FunctionVersion != null) ||
		  	   (m_FunctionVersion != null && obj.FunctionVersion == null)){
				return false;
		  	}
		  	// Both sides are known to be non-null, so calling Equals on obj's value cannot throw
		  	// for a null receiver. The outcome is left to the nested type's Equals, with this
		  	// instance's value passed as its argument.
		  	if(m_FunctionVersion != null && obj.FunctionVersion != null){
		  		if(!obj.FunctionVersion.Equals(m_FunctionVersion)){
				 	return false;
		  		}
		  	}
		  	// Result and the later fields repeat the same two-step pattern. A null mismatch
		  	// returns false first, then both non-null values are compared with the nested type's
		  	// Equals.
		  	if((m_Result == null && obj.Result != null) ||
		  	   (m_Result != null && obj.Result == null)){
				return false;
		  	}
		  	if(m_Result != null && obj.Result != null){
		  		if(!obj.Result.Equals(m_Result)){
				 	return false;
		  		}
		  	}
		  	if((m_DeviceInformation == null && obj.DeviceInformation != null) ||
		  	   (m_DeviceInformation != null && obj.DeviceInformation == null)){
				return false;
		  	}
		  	if(m_DeviceInformation != null && obj.DeviceInformation != null){
		  		if(!obj.DeviceInformation.Equals(m_DeviceInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_ScannerInformation == null && obj.ScannerInformation != null) ||
		  	   (m_ScannerInformation != null && obj.ScannerInformation == null)){
				return false;
		  	}
		  	if(m_ScannerInformation != null && obj.ScannerInformation != null){
		  		if(!obj.ScannerInformation.Equals(m_ScannerInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_OpenAPIInformation == null && obj.OpenAPIInformation != null) ||
		  	   (m_OpenAPIInformation != null && obj.OpenAPIInformation == null)){
				return false;
		  	}
		  	if(m_OpenAPIInformation != null && obj.OpenAPIInformation != null){
		  		if(!obj.OpenAPIInformation.Equals(m_OpenAPIInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_AuthenticationInformation == null && obj.AuthenticationInformation != null) ||
		  	   (m_AuthenticationInformation != null && obj.AuthenticationInformation == null)){
				return false;
		  	}
		  	if(m_AuthenticationInformation != null && obj.AuthenticationInformation != null){
		  		if(!obj.AuthenticationInformation.Equals(m_AuthenticationInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_PanelInformation == null && obj.PanelInformation != null) ||
		  	   (m_PanelInformation != null && obj.PanelInformation == null)){
				return false;
		  	}
		  	if(m_PanelInformation != null && obj.PanelInformation != null){
		  		if(!obj.PanelInformation.Equals(m_PanelInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_NetworkInformation == null && obj.NetworkInformation != null) ||
		  	   (m_NetworkInformation != null && obj.NetworkInformation == null)){
				return false;
		  	}
		  	if(m_NetworkInformation != null && obj.NetworkInformation != null){
		  		if(!obj.NetworkInformation.Equals(m_NetworkInformation)){
				 	return false;
		  		}
		  	}
		  	if((m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null) ||
		  	   (m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null)){
				return false;
		  	}
		  	if(m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null){
		  		if(!obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation)){
				 	return false;
		  		}
		  	}
		  	// Comparison stops at the first field that differs. If UserContact differs, the fields
		  	// after it are never examined.
		  	if((m_UserContact == null && obj.UserContact != null) ||
		  	   (m_UserContact != null && obj.UserContact == null)){
				return false;
		  	}
		  	if(m_UserContact != null && obj.UserContact != null){
		  		if(!obj.UserContact.Equals(m_UserContact)){
				 	return false;
		  		}
		  	}
		  	if((m_SupportFunction == null && obj.SupportFunction != null) ||
		  	   (m_SupportFunction != null && obj.SupportFunction == null)){
				return false;
		  	}
		  	if(m_SupportFunction != null && obj.SupportFunction != null){
		  		if(!obj.SupportFunction.Equals(m_SupportFunction)){
				 	return false;
		  		}
		  	}
		  	if((m_HDD == null && obj.HDD != null) ||
		  	   (m_HDD != null && obj.HDD == null)){
				return false;
		  	}
		  	if(m_HDD != null && obj.HDD != null){
		  		if(!obj.HDD.Equals(m_HDD)){
				 	return false;
		  		}
		  	}
		  	if((m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null) ||
		  	   (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)){
				return false;
		  	}
		  	if(m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null){
		  		if(!obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList)){
				 	return false;
		  		}
		  	}
		  	if((m_Capability == null && obj.Capability != null) ||
		  	   (m_Capability != null && obj.Capability == null)){
				return false;
		  	}
		  	if(m_Capability != null && obj.Capability != null){
		  		if(!obj.Capability.Equals(m_Capability)){
				 	return false;
		  		}
		  	}
		  	if((m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null) ||
		  	   (m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null)){
				return false;
		  	}
		  	if(m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null){
		  		if(!obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation)){
				 	return false;
		  		}
		  	}
		  	// InputStringLimitation is the only plain string field, and it is compared with
		  	// string.Equals(string), which is ordinal and case-sensitive. For example, "Abc" and
		  	// "abc" make this method return false.
		  	if((m_InputStringLimitation == null && obj.InputStringLimitation != null) ||
		  	   (m_InputStringLimitation != null && obj.InputStringLimitation == null)){
				return false;
		  	}
		  	if(m_InputStringLimitation != null && obj.InputStringLimitation != null){
				if(!obj.InputStringLimitation.Equals(m_InputStringLimitation)){
					return false;
				}
		  	}
		  	if((m_JobLogInformation == null && obj.JobLogInformation != null) ||
		  	   (m_JobLogInformation != null && obj.JobLogInformation == null)){
				return false;
		  	}
		  	if(m_JobLogInformation != null && obj.JobLogInformation != null){
		  		if(!obj.JobLogInformation.Equals(m_JobLogInformation)){
				 	return false;
		  		}
		  	}
		  	// Reaching here means all seventeen fields matched; two freshly constructed instances
		  	// are equal. The method is an overload taking this type, not an override of
		  	// object.Equals, so a call made through an object-typed reference uses reference
		  	// equality instead.
		  	return true;
		}


		/// <summary>
		/// prop definition of FunctionVersion。
		/// </summary>
		public FunctionVersionC FunctionVersion{
			// Like every property in the class, the setter stores the given reference without
			// copying or validating it. Changing that object later also changes what this instance
			// holds and serializes.
			get{ return m_FunctionVersion;}
			set{ m_FunctionVersion = value;}
		}

		/// <summary>
		/// prop definition of Result。
		/// </summary>
		public ResultC Result{
			// Storing null here makes Clone skip the field and lets Equals match only another
			// instance whose Result is also null.
			get{ return m_Result;}
			set{ m_Result = value;}
		}

		/// <summary>
		/// prop definition of DeviceInformation。
		/// </summary>
		public DeviceInformationC DeviceInformation{
			get{ return m_DeviceInformation;}
			set{ m_DeviceInformation = value;}
		}

		/// <summary>
		/// prop definition of ScannerInformation。
		/// </summary>
		public ScannerInformationC ScannerInformation{
			get{ return m_ScannerInformation;}
			set{ m_ScannerInformation = value;}
		}

		/// <summary>
		/// prop definition of OpenAPIInformation。
		/// </summary>
		public OpenAPIInformationC OpenAPIInformation{
			get{ return m_OpenAPIInformation;}
			set{ m_OpenAPIInformation = value;}
		}

		/// <summary>
		/// prop definition of AuthenticationInformation。
		/// </summary>
		public AuthenticationInformationC AuthenticationInformation{
			get{ return m_AuthenticationInformation;}
			set{ m_AuthenticationInformation = value;}
		}

		/// <summary>
		/// prop definition of PanelInformation。
		/// </summary>
		public PanelInformationC PanelInformation{
			get{ return m_PanelInformation;}
			set{ m_PanelInformation = value;}
		}

		/// <summary>
		/// prop definition of NetworkInformation。
		/// </summary>
		public NetworkInformationC NetworkInformation{
			get{ return m_NetworkInformation;}
			set{ m_NetworkInformation = value;}
		}

		/// <summary>
		/// prop definition of ScanFunctionInformation。
		/// </summary>
		public ScanFunctionInformationC ScanFunctionInformation{
			get{ return m_ScanFunctionInformation;}
			set{ m_ScanFunctionInformation = value;}
		}

		/// <summary>
		/// prop definition of UserContact。
		/// </summary>
		public UserContactC UserContact{
			get{ return m_UserContact;}
			set{ m_UserContact = value;}
		}

		/// <summary>
		/// prop definition of SupportFunction。
		/// </summary>
		public SupportFunctionC SupportFunction{
			get{ return m_SupportFunction;}
			set{ m_SupportFunction = value;}
		}

		/// <summary>
		/// prop definition of HDD。
		/// </summary>
		public HDDC HDD{
			// HDD keeps the element's upper-case naming. Its getter and setter work the same way
			// as the other nested-object properties.
			get{ return m_HDD;}
			set{ m_HDD = value;}
		}

		/// <summary>
		/// prop definition of AuthenticationDeviceList。
		/// </summary>
		public AuthenticationDeviceListC AuthenticationDeviceList{
			get{ return m_AuthenticationDeviceList;}
			set{ m_AuthenticationDeviceList = value;}
		}

		/// <summary>
		/// prop definition of Capability。
		/// </summary>
		public CapabilityC Capability{
			get{ return m_Capability;}
			set{ m_Capability = value;}
		}

		/// <summary>
		/// prop definition of PrintFunctionInformation。
		/// </summary>
		public PrintFunctionInformationC PrintFunctionInformation{
			get{ return m_PrintFunctionInformation;}
			set{ m_PrintFunctionInformation = value;}
		}

		/// <summary>
		/// prop definition of InputStringLimitation。
		/// </summary>
		public string InputStringLimitation{
			// Unlike the other properties, this holds a string. Clone shares the reference, and
			// Equals compares it by ordinal value.
			get{ return m_InputStringLimitation;}
			set{ m_InputStringLimitation = value;}
		}

		/// <summary>
		/// prop definition of JobLogInformation。
		/// </summary>
		public JobLogInformationC JobLogInformation{
			// JobLogInformation is the final property. It is copied by its own Clone and compared
			// by its own Equals, like the other fifteen nested types.
			get{ return m_JobLogInformation;}
			set{ m_JobLogInformation = value;}
		}
	}
}
