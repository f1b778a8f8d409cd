/*
 * Converts the get-log-file request from the SDK-side ReqGetLogFile into the message library's
 * AppReqExtGetLogFile, and converts the AppResExtGetLogFile response back into ResGetLogFile,
 * using reflection. Each converter method lists pairs of dotted property paths, message-library
 * path first, and passes them to CopyValue.CopyTo with a flag that says which column is the
 * source. CopyTo walks each source path and has AToB build a new instance of the counterpart type,
 * recursing into arrays and same-named properties. It then assigns the result at the target path.
 * ConvertFullName maps type names between the two libraries using the namespace pairs registered
 * in CopyValue's constructor.
 */
using System;
using System.Collections;
using System.Text;

using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert {
	/// <summary>
	/// 方　　法：ReqGetLogFile → AppReqExtGetLogFile
	///           AppResExtGetLogFile → ResGetLogFile
	/// 説　　明：SDKAPI3.5要求情報とMFP26用SSDKAPI要求情報の配列変換を行うクラス
	///           SDKAPIV3.5応答情報とMFP26用SSDKAPI応答情報の配列変換を行うクラス
	/// 戻 り 値：なし
	/// </summary>
	internal class GetLogFileParameter {
		/// <summary>
		/// Private, so the class is only used through its static converters.
		/// </summary>
		private GetLogFileParameter() {
		}
		/// <summary>
		/// Builds a new AppReqExtGetLogFile from a ReqGetLogFile; passing true makes CopyTo read
		/// each row's second column from input and write the first column on output.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile input) {

			// Each row pairs a message-library path with an SDK path. The first segment is the
			// root type's short name and is not walked, so a property renamed on either side must
			// be renamed here too, or the row finds no property and copies nothing.
			string[,] table={
				{"AppReqExtGetLogFile.ApplicationRegistration",  "ReqGetLogFile.ApplicationRegistration"},
				{"AppReqExtGetLogFile.OutputFilePath",           "ReqGetLogFile.OutputFilePath"}
            };
            DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile output = new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile();
			new CopyValue().CopyTo(true, table, input, output);
			return output;
		}
		/// <summary>
		/// Builds a new ResGetLogFile from an AppResExtGetLogFile; passing false makes CopyTo read
		/// the first column from input and write the second column on output, the reverse of
		/// ToReqMessage.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile ToResSdkIF(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile input) {

			// A row whose source property is missing or null leaves the matching ResGetLogFile
			// property at the value the new instance already had.
			string[,] table={
				{"AppResExtGetLogFile.Result",       "ResGetLogFile.Result"},
				{"AppResExtGetLogFile.FileName",     "ResGetLogFile.FileName"},
				{"AppResExtGetLogFile.theSignedForm","ResGetLogFile.theSignedForm"},
				{"AppResExtGetLogFile.OutputFilePath","ResGetLogFile.OutputFilePath"}
            };
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile();
			new CopyValue().CopyTo(false, table, input, output);
			return output;

		}

	}

	/// <summary>
	/// Two namespace segment names that ConvertFullName swaps for each other; neither field is
	/// preferred, since a match on either returns the other.
	/// </summary>
	internal struct KeyPair {
		public string Key1;
		public string Key2;
		public KeyPair(string key1, string key2) {
			Key1 = key1;
			Key2 = key2;
		}
	}


	/// <summary>
	/// Reflection-based deep copier between message-library types and SDK-library types with the
	/// same short name. Each converter creates a new instance, so the namespace table is rebuilt
	/// for every conversion and no state carries over between calls.
	/// </summary>
	internal class CopyValue{
		/// <summary>
		/// The third dot-separated segment of a full type name tells the two libraries apart;
		/// ConvertFullName swaps one of these constants for the other.
		/// </summary>
		private const string MESSAGE_HEADER="MessageJob3_5Library";
		private const string SEQUENCE_HEADER="SequenceJobLibrary"; 

		/// <summary>
		/// Boxed KeyPair entries searched in insertion order by ConvertFullName; the first pair
		/// with either key matching the fifth name segment wins.
		/// </summary>
		private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

		/// <summary>
		/// Registers namespace pairs per operation; for example "GetLogFile" adds ReqGetLogFileNS
		/// with AppReqExtGetLogFileNS and ResGetLogFileNS with AppResExtGetLogFileNS. A namespace
		/// not registered here keeps its fifth-segment name when converted, so only the library
		/// segment of such a type name changes.
		/// </summary>
		public CopyValue() {

			AddAppReqNameSpaceKey("Confirm");
			AddAppReqNameSpaceKey("CreateLogFile");
			AddAppReqNameSpaceKey("GetLogFile");
			AddAppReqNameSpaceKey("NotifyGetLogFile");
			AddDevRptNameSpaceKey("NotifyJobLogStatus");
			// This pair does not fit the prefix pattern the helper methods build, so it is added
			// as a literal KeyPair.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

		}

		/// <summary>
		/// Maps a full type name to its counterpart in the other library, and works in both
		/// directions. For example,
		/// "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile"
		/// (6 segments) becomes
		/// "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.AppReqExtGetLogFile". The
		/// last segment is left unchanged.
		/// </summary>
		private string ConvertFullName( string s ) {
			string[]		dest;
			System.Text.StringBuilder		tmp;

			// A name with four or more segments gets its third segment swapped, and one with six
			// or more also gets its fifth; shorter names such as "System.String" pass through
			// unchanged.
			dest = s.Split('.');
			if ( dest.Length > 3 ) {
				if ( dest[2].Equals( MESSAGE_HEADER ) ) {
					dest[2] = SEQUENCE_HEADER;
				} else if ( dest[2].Equals( SEQUENCE_HEADER ) ) {
					dest[2] = MESSAGE_HEADER;
				}
			}

			// Example: "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo"
			// has "Common" as its fifth segment, which matches no pair, so only the library
			// segment changes and the result names the MessageJob3_5Library Common type.
			if ( dest.Length > 5 ) {
				foreach ( KeyPair pair in m_NameSpaceKeyList ) {
					if ( pair.Key1.Equals( dest[4] ) ) {
						dest[4] = pair.Key2;
						break;
					} else if ( pair.Key2.Equals( dest[4] ) ) {
						dest[4] = pair.Key1;
						break;
					}
				}
			}

			// Rejoins the segments with dots, giving the same number of segments as the input.
			tmp = new StringBuilder();
			for ( int i = 0; i < dest.Length; i++ ) {
				if ( i != 0 ) {
					tmp.Append( "." );
				}
				tmp.Append( dest[ i ] );
			}
			return tmp.ToString();
		}

		/// <summary>
		/// Adds a request pair and a response pair for one operation; "Confirm" gives
		/// ReqConfirmNS/AppReqExtConfirmNS and ResConfirmNS/AppResExtConfirmNS.
		/// </summary>
		private void AddAppReqNameSpaceKey(string name) {
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "AppReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "AppResExt"+name+"NS"));
		}

		/// <summary>
		/// Works like AddAppReqNameSpaceKey, but with DevReqExt and DevResExt prefixes on the
		/// message-library side.
		/// </summary>
		private void AddDevReqNameSpaceKey(string name) {
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "DevReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "DevResExt"+name+"NS"));
		}

		/// <summary>
		/// Device report namespaces get a single pair, such as
		/// RptNotifyJobLogStatusNS/DevRptExtNotifyJobLogStatusNS.
		/// </summary>
		private void AddDevRptNameSpaceKey(string name) {
			m_NameSpaceKeyList.Add(new KeyPair("Rpt"+name+"NS", "DevRptExt"+name+"NS"));
		}

		/// <summary>
		/// Turns the untyped list built by AToB into a strongly typed array so it can be assigned
		/// to a typed array property. The element type comes from the first non-null entry, and
		/// every other non-null entry must cast to that type or the cast throws. Returns null for a
		/// null, empty or all-null list, or for an element type not listed below, and AToB reports
		/// that as a failed copy.
		/// </summary>
		private object ToArrayObject(System.Collections.ArrayList ar)
		{
			if( ar==null ) {
				return null;
			}

			// 要素数確認
			if ( 0<ar.Count ) {
				object firstObj=null;
				for ( int j=0; j < ar.Count; j++ ) {
					if ( ar[ j ] != null ) {
						firstObj = ar[ j ];
						break;
					}
				}
				if ( firstObj == null ) {
					return null;
				}

				// Matching is on the full type name, so a new array element type needs one case
				// for each library's version of it.
				switch ( firstObj.GetType().FullName ) {

				case "System.String":
					// Example: a list of "a" and null becomes a string[2] holding "a" and null;
					// null entries keep their positions.
					string[] paramstr=new string[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						paramstr[i]=(string)ar[i];
					}
					return (object)paramstr;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[] SDKParamStatusInfoNS_StatusErrorInfo=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamStatusInfoNS_StatusErrorInfo[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return (object)SDKParamStatusInfoNS_StatusErrorInfo;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS.StatusErrorInfo":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS.StatusErrorInfo[] ParamStatusInfoNS_StatusErrorInfo=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamStatusInfoNS_StatusErrorInfo[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return (object)ParamStatusInfoNS_StatusErrorInfo;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SDKParamCommon_AuthenticationDeviceNS_AuthenticationDevice=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_AuthenticationDeviceNS_AuthenticationDevice[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return (object)SDKParamCommon_AuthenticationDeviceNS_AuthenticationDevice;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ParamCommon_AuthenticationDeviceNS_AuthenticationDevice=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_AuthenticationDeviceNS_AuthenticationDevice[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return (object)ParamCommon_AuthenticationDeviceNS_AuthenticationDevice;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[] SDKParamCommon_MediaInfoNS_MediaInfo=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_MediaInfoNS_MediaInfo[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
					}
					return (object)SDKParamCommon_MediaInfoNS_MediaInfo;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoNS.MediaInfo":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoNS.MediaInfo[] ParamCommon_MediaInfoNS_MediaInfo=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_MediaInfoNS_MediaInfo[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
					}
					return (object)ParamCommon_MediaInfoNS_MediaInfo;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SDKParamCommon_PrintFunctionInformationNS_InterpreterInfo=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_PrintFunctionInformationNS_InterpreterInfo[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return (object)SDKParamCommon_PrintFunctionInformationNS_InterpreterInfo;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ParamCommon_PrintFunctionInformationNS_InterpreterInfo=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_PrintFunctionInformationNS_InterpreterInfo[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return (object)ParamCommon_PrintFunctionInformationNS_InterpreterInfo;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SDKParamCommon_PrintFunctionInformationNS_RawPortInfo=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_PrintFunctionInformationNS_RawPortInfo[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return (object)SDKParamCommon_PrintFunctionInformationNS_RawPortInfo;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ParamCommon_PrintFunctionInformationNS_RawPortInfo=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_PrintFunctionInformationNS_RawPortInfo[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return (object)ParamCommon_PrintFunctionInformationNS_RawPortInfo;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SDKParamCommon_PrintFunctionInformationNS_Operation=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_PrintFunctionInformationNS_Operation[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return (object)SDKParamCommon_PrintFunctionInformationNS_Operation;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] ParamCommon_PrintFunctionInformationNS_Operation=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_PrintFunctionInformationNS_Operation[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return (object)ParamCommon_PrintFunctionInformationNS_Operation;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SDKParamCommon_PrintFunctionInformationNS_PrinterUri=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_PrintFunctionInformationNS_PrinterUri[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return (object)SDKParamCommon_PrintFunctionInformationNS_PrinterUri;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ParamCommon_PrintFunctionInformationNS_PrinterUri=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_PrintFunctionInformationNS_PrinterUri[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return (object)ParamCommon_PrintFunctionInformationNS_PrinterUri;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SDKParamCommon_PrintFunctionInformationNS_Queue=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_PrintFunctionInformationNS_Queue[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return (object)SDKParamCommon_PrintFunctionInformationNS_Queue;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] ParamCommon_PrintFunctionInformationNS_Queue=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_PrintFunctionInformationNS_Queue[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return (object)ParamCommon_PrintFunctionInformationNS_Queue;

				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SDKParamCommon_AuthenticationInformationNS_AuthenticationServerInformation=new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						SDKParamCommon_AuthenticationInformationNS_AuthenticationServerInformation[i]=(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return (object)SDKParamCommon_AuthenticationInformationNS_AuthenticationServerInformation;

				case "DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ParamCommon_AuthenticationInformationNS_AuthenticationServerInformation=new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for(int i=0;i<ar.Count;i++) {
						ParamCommon_AuthenticationInformationNS_AuthenticationServerInformation[i]=(DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return (object)ParamCommon_AuthenticationInformationNS_AuthenticationServerInformation;
				// An unlisted element type falls through to the null return.
				default:
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// Follows a dotted path from obj by reflection, skipping the first segment, which names
		/// the root type and is not checked here. For "ReqGetLogFile.OutputFilePath" it returns
		/// obj.OutputFilePath, and a one-segment path returns obj itself. Returns null when a
		/// property is missing or any value along the path is null.
		/// </summary>
		private object GetTargetObject( string target, object obj ) {
		
			// 情報取得用文字列を「.」区切りで発行し、１つずつ取得することで操作
			ArrayList		objList = new ArrayList();
			string[]		targetStr = target.Split( '.' );
			objList.Add( obj );

			for( int i = 1; i < targetStr.Length; i++ ) {
				System.Reflection.PropertyInfo	pi = objList[ i - 1 ].GetType().GetProperty( targetStr[ i ] );
				if ( pi == null ) {
					return null;
				}
				object			tmp = pi.GetValue( objList[ i - 1 ], null);
				if ( tmp == null ) {
					return null;
				}
				objList.Add( tmp );
			}
			// 最終情報を返す
			return objList[ objList.Count - 1 ];
		}

		/// <summary>
		/// Creates an empty object of the counterpart type for a source type name. Strings give "".
		/// Names from the message library are converted with ConvertFullName and handed to the
		/// unqualified Instance, and every other name is converted and handed to
		/// MessageJob3_5Library.Instance.
		/// </summary>
		private object InstanceObject(string typeName) {

			if ( typeName == "System.String" ) {
				return "";
			} else if ( 0 <= typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessageJob3_5Library" ) ) {
				Instance inst = new Instance();
				return inst.Create(ConvertFullName(typeName));
			}
			DRADEVIO.OpenAPISDK.MessageJob3_5Library.Instance inst2 = new DRADEVIO.OpenAPISDK.MessageJob3_5Library.Instance();
			return inst2.Create(ConvertFullName(typeName));
		}

		/// <summary>
		/// Splits an array into an object[] of its elements for AToB. Arrays whose type name starts
		/// with "System.", such as string[], are cast directly through array covariance; other
		/// arrays go to an Instance chosen by library, the same way InstanceObject chooses.
		/// </summary>
		private object[] SeparateObject(object obj) {

			if ( obj  == null ) {
				return null;
			}

			if ( obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring( 0, 7 ) == "System." ) {
				return (object[])obj;
			} else if ( 0 <= obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessageJob3_5Library" ) ) {
				Instance inst = new Instance();
				return inst.Separate(obj);
			}
			DRADEVIO.OpenAPISDK.MessageJob3_5Library.Instance inst2 = new DRADEVIO.OpenAPISDK.MessageJob3_5Library.Instance();
			return inst2.Separate(obj);
		}

        /// <summary>
        /// オブジェクトの特定のメンバに対して値を設定する
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="str">引数オブジェクトが持つメンバ（「ReqAAAA.BBBB.CCCC.DDDD」などの「.」区切りで順にメンバを指定する）</param>
        /// <param name="Value">設定する値</param>
        /// <returns>true:正常終了、false:異常終了</returns>
        private bool SetValue(object obj, string[] str, object Value) {

			ArrayList		objList = new ArrayList();
			objList.Add( obj );

			PropertyInfo	pi = null;
			// Only the last segment is assigned. Earlier segments are read to reach the owning
			// object. If any property name is missing or an intermediate object is null, the method
			// returns false.
			for ( int i = 1; i < str.Length; i++ ) { 
				pi = objList[ i - 1 ].GetType().GetProperty( str[ i ] );
				if ( pi == null ) {
					return false;
				}
				if ( i+1 == str.Length ) {
					pi.SetValue( objList[ objList.Count - 1 ], Value, null );
				} else {
					object			tmp = pi.GetValue( objList[ i - 1 ], null);
					if ( tmp == null ) {
						return false;
					}
					objList.Add( tmp );
				}
			}
			// A one-segment path never enters the loop and reports true without assigning
			// anything.
			return true;

		}

		/// <summary>
		/// Copies each table row from input to output: bTo true reads column 1 and writes column 0,
		/// and false reads column 0 and writes column 1. Rows are handled independently, and a row
		/// whose source is missing or null leaves its target untouched without an error; only a
		/// null input or output throws.
		/// </summary>
		public void CopyTo(bool bTo, string[,] table, object input, object output) {

			if ( input == null ) {
				throw new ArgumentNullException( "input" );
			}
			if ( output == null ) {
				throw new ArgumentNullException( "output" );
			}

			int				InRow=0;
			int				OutRow=0;

			if ( bTo ) {
				InRow=1;
			} else {
				OutRow=1;
			}

			// table.Length counts every cell of the two-column array, so halving it gives the row
			// count: 4 rows give 8 cells and 4 passes.
			for( int i = 0; i < table.Length/2;i++ ) {
				object			inobj = output;

				// 情報取得用文字列を「.」区切りで発行し、１つずつ取得することで操作
				inobj = GetTargetObject( table[ i, InRow ], input );
				object			outobj = null;
				// The output column's first segment must equal output's short type name, such as
				// "ResGetLogFile", or the row is skipped.
				if ( output.GetType().Name == table[ i, OutRow ].Split( '.' )[ 0 ] ) {
					outobj = GetTargetObject( table[ i, OutRow ], output );
					// On success outobj holds a new object built from inobj, which SetValue then
					// assigns at the output path.
					if ( AToB( inobj, ref outobj ) ) {
						// 最初の型名は、取り出して調べるので消す
						SetValue( output, table[ i, OutRow ].Split( '.' ), outobj );
					}
				}
			}
			return;
		}

		/// <summary>
		/// Builds in objB a new counterpart of objA, recursing into arrays and public properties,
		/// and returns whether objB should be assigned. A null source returns false, so the target
		/// keeps its previous value.
		/// </summary>
		public bool  AToB(object objA, ref object objB) {
			if( objA==null ) {
				return false;
			}

			
			// Arrays are converted element by element, and an element that cannot be converted
			// becomes null in its slot, so positions are kept. The whole array fails only when
			// ToArrayObject returns null.
			if ( objA.GetType().IsArray ) {
				ArrayList paramList =new ArrayList();

				// 配列として確保した場合は、最初はnullが入っている
				object[] tmp = SeparateObject( objA );
				foreach ( object obj in tmp ) {
					object		tmpobj = null;
					if ( AToB( obj, ref tmpobj ) ) {
						paramList.Add( tmpobj );
					} else {
						paramList.Add( null );
					}
				}
				objB = ToArrayObject(paramList);

				if( objB==null ) {
					return false;
				}
				return true;
			}

			// A non-array starts from an empty instance of the counterpart type; null here means
			// no such instance could be created.
			objB = InstanceObject(objA.GetType().FullName);

			if( objB==null ) {
				return false;
			}

			if ( objA.GetType() == null || objB.GetType() == null ) {
				return false;
			}

			// Members are copied only when the short type names match; otherwise the new instance
			// is returned unfilled and still reported as success.
			if ( objA.GetType().Name == objB.GetType().Name ) {
				// Types under "System." are taken as they are: the source object itself becomes
				// objB.
				if ( objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring( 0, 7 ) == "System." ) {
					objB = objA;
					return true;
				}

				// 値取得用オブジェクト作成
				foreach(PropertyInfo pi in objA.GetType().GetProperties()) {

					// コピー先にプロパティが存在した場合
					PropertyInfo		pi2 = objB.GetType().GetProperty( pi.Name );
					// Properties absent on the target type are skipped. Those present are
					// converted recursively and set only when that conversion succeeds, so a null
					// source member leaves the new instance's default in place.
					if ( pi2 != null ) {

						System.Object			value = pi2.GetValue( objB, null );
						if ( AToB( pi.GetValue( objA, null ), ref value ) ) {
							// 情報を詰めて、コピーする
							pi2.SetValue( objB, value, null );
						}
					}
				}
			}

			// 変換が終了したら、終了
			return true;
		}

	}
}
