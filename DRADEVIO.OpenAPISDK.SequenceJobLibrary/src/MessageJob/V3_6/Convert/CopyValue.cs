/*
 * Copies data between the parallel type trees of MessageJob3_6Library and SequenceJobLibrary using
 * reflection. CopyTo walks a two-column table of dotted property paths. For each row it reads the
 * source value with GetTargetObject, converts it with AToB and writes it with SetValue. AToB
 * builds the counterpart object by mapping the type's full name through ConvertFullName and
 * creating it with an Instance factory, then recurses over properties that share a name. Arrays
 * are split into elements, converted one by one and rebuilt as a typed array by ToArrayObject. The
 * constructor fills the namespace key pairs that ConvertFullName reads, so they are in place
 * before any conversion.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert {

	internal class CopyValue {

		/// <summary>
		/// Compared only against segment 2 of a dotted type name, so they match names of the form
		/// DRADEVIO.OpenAPISDK.&lt;library&gt;.…
		/// </summary>
		private const string MESSAGE_HEADER = "MessageJob3_6Library";
		private const string SEQUENCE_HEADER = "SequenceJobLibrary";
		/// <summary>
		/// Holds KeyPair entries whose Key1 is a namespace segment on one side and Key2 its
		/// counterpart on the other; ConvertFullName scans them in insertion order.
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		public CopyValue(){
			// Each call adds two pairs, for example ReqConfirmNS with AppReqExtConfirmNS and
			// ResConfirmNS with AppResExtConfirmNS.
			AddAppReqNameSpaceKey( "Confirm" );
			AddAppReqNameSpaceKey( "CreateLogFile" );
			AddAppReqNameSpaceKey( "GetLogFile" );
			AddAppReqNameSpaceKey( "NotifyGetLogFile" );
			
			// Adds a single pair: RptNotifyJobLogStatusNS with DevRptExtNotifyJobLogStatusNS.
			AddDevRptNameSpaceKey( "NotifyJobLogStatus" );
			
			// Added directly because these names don't follow the Req/Res pattern the helpers
			// build.
			m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );
		}

		/// <summary>
		/// Maps a full type name to its counterpart in the other library. Segment 2 swaps the
		/// library name in either direction, and segment 4 is swapped through the namespace key
		/// pairs, also in either direction. For example,
		/// "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.ReqConfirmNS.X" becomes
		/// "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.AppReqExtConfirmNS.X". Names with other
		/// segments pass through unchanged.
		/// </summary>
		private String ConvertFullName(String s){
			String full_name = s;
			String[] name = full_name.Split(new Char[]{'.'});
			// At least four segments are needed before segment 2 is touched; a library segment
			// that is neither header is kept as it is.
			if(3 < name.Length){
				if(name[2].Equals(MESSAGE_HEADER)){
					name[2] = SEQUENCE_HEADER;
				}else if(name[2].Equals(SEQUENCE_HEADER)){
					name[2] = MESSAGE_HEADER;
				}
			}
			// Six or more segments are needed, so segment 4 is swapped only when a type name
			// follows it, as in DRADEVIO.OpenAPISDK.X.IF.NS.Type.
			if(5 < name.Length){
				// The first pair that matches on either key wins and the loop stops, so a later
				// pair with the same key is never consulted.
				foreach(KeyPair pair in m_NameSpaceKeyList){
					if(pair.Key1.Equals(name[4])){
						name[4] = pair.Key2;
						break;
					}
					if(pair.Key2.Equals(name[4])){
						name[4] = pair.Key1;
						break;
					}
				}
			}
			// Rejoins the segments with dots, so a name with no match comes back equal to the
			// input.
			StringBuilder ret = new StringBuilder();
			for(int i = 0;i < name.Length;i++){
				if(0 != i){
					ret.Append(".");
				}
				ret.Append(name[i]);
			}
			return ret.ToString();
		}
		
		/// <summary>
		/// Pairs the Req and Res namespaces of a message name with their AppReqExt and AppResExt
		/// forms.
		/// </summary>
		private void AddAppReqNameSpaceKey( string name )
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
		}
		
		/// <summary>
		/// Same pattern as AddAppReqNameSpaceKey, but with DevReqExt and DevResExt forms.
		/// </summary>
		private void AddDevReqNameSpaceKey( string name )
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
			m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
		}
		
		private void AddDevRptNameSpaceKey( string name )
		{
			m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
		}
		
		/// <summary>
		/// Turns converted elements back into a typed array, taking the element type from the first
		/// non-null entry. For example, [null, MediaInfo] yields a MediaInfo[2] whose slot 0 stays
		/// null. Returns null for a null or empty list, an all-null list, or an element type not
		/// listed below. Each cast requires every non-null entry to share that type.
		/// </summary>
		private Object ToArrayObject(ArrayList ar){
			if(null == ar){
				return null;
			}
			if(0 < ar.Count){
				Object c = null;
				for(int i = 0;i < ar.Count;i++){
					if(null != ar[i]){
						c = ar[i];
						break;
					}
				}
				if(null == c){
					return null;
				}
				// Matching is on the exact full name, with a case for each listed type from both
				// libraries.
				switch(c.GetType().FullName){
					case "System.String":			
						string[] str = new string[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							str[i] = (String)ar[i];
						}
						return str;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo":
						SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo_temp = new SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							StatusErrorInfo_temp[i] = (SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusErrorInfo_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.StatusInfoNS.StatusErrorInfo":
						MessageJob3_6Library.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo = new MessageJob3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							StatusErrorInfo[i] = (MessageJob3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusErrorInfo;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice_temp = new SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							AuthenticationDevice_temp[i] = (SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return AuthenticationDevice_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						MessageJob3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice = new MessageJob3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							AuthenticationDevice[i] = (MessageJob3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return AuthenticationDevice;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo":
						SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo_temp = new SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							MediaInfo_temp[i] = (SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return MediaInfo_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.MediaInfoNS.MediaInfo":
						MessageJob3_6Library.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo = new MessageJob3_6Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							MediaInfo[i] = (MessageJob3_6Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return MediaInfo;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo_temp = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							InterpreterInfo_temp[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return InterpreterInfo_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo = new MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							InterpreterInfo[i] = (MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return InterpreterInfo;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo_temp = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							RawPortInfo_temp[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return RawPortInfo_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo = new MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							RawPortInfo[i] = (MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return RawPortInfo;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Operation_temp = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							Operation_temp[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return Operation_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
						MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] Operation = new MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							Operation[i] = (MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return Operation;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri_temp = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							PrinterUri_temp[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return PrinterUri_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri = new MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							PrinterUri[i] = (MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return PrinterUri;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Queue_temp = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							Queue_temp[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return Queue_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
						MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] Queue = new MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							Queue[i] = (MessageJob3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return Queue;
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation_temp = new SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							AuthenticationServerInformation_temp[i] = (SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return AuthenticationServerInformation_temp;
					case "DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						MessageJob3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation = new MessageJob3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i = 0;i < ar.Count;i++){
							AuthenticationServerInformation[i] = (MessageJob3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return AuthenticationServerInformation;
					default:
						break;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Follows a dotted path of property names from obj, ignoring segment 0, which names the
		/// root type. For "Job.Media.Size" it returns obj.Media.Size, and a one-segment path
		/// returns obj itself. A missing property or a null value along the way gives null.
		/// </summary>
		private Object GetTargetObject(String target,Object obj){
			ArrayList list = new ArrayList(); 
			String[] names = target.Split(new Char[]{'.'});
			list.Add(obj);
			for(int i = 1;i < names.Length;i++){
				PropertyInfo pi = list[i-1].GetType().GetProperty(names[i]);
				if(null == pi){
					return null;
				}
				Object obj_temp = pi.GetValue(list[i-1], null);
				if(null == obj_temp){
					return null;
				}
				list.Add(obj_temp);
			}
			return list[list.Count-1];
		}
		
		/// <summary>
		/// Creates an empty counterpart of the named type. A string becomes "", and any other name
		/// is mapped to the other library by ConvertFullName and passed to Create. Names containing
		/// MessageJob3_6Library use the unqualified Instance; all others use the
		/// MessageJob3_6Library Instance.
		/// </summary>
		private Object InstanceObject(String typeName){
			if(typeName == "System.String")
				return "";
			if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob3_6Library")){
				Instance instance = new Instance();
				return instance.Create(ConvertFullName(typeName));
			}else{
				DRADEVIO.OpenAPISDK.MessageJob3_6Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageJob3_6Library.Instance();
				return instance.Create(ConvertFullName(typeName));
			}
		}
		
		/// <summary>
		/// Splits an array into its elements. Arrays whose full name starts with "System.", such as
		/// string[], are cast to Object[] directly; others go to Separate on an Instance chosen by
		/// library, as in InstanceObject.
		/// </summary>
		private Object[] SeparateObject(Object obj){
			if(null == obj){
				return null;
			}
			if(7 < obj.GetType().FullName.Length && "System." == obj.GetType().FullName.Substring(0,7)){
				return (Object[])obj;
			}
			
			if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob3_6Library")){
				Instance instance = new Instance();
				return instance.Separate(obj);
			}else{
				DRADEVIO.OpenAPISDK.MessageJob3_6Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageJob3_6Library.Instance();
				return instance.Separate(obj);
			}
		}
		
		/// <summary>
		/// Writes Value at the end of the path in str, skipping segment 0 as GetTargetObject does.
		/// Intermediate objects are read, not created. Returns false when a property name is
		/// missing or an intermediate object is null.
		/// </summary>
		private bool SetValue(Object obj,String[] str,Object Value){
			ArrayList list = new ArrayList(); 
			list.Add(obj);
			PropertyInfo pi_work = null;
			// A one-segment path skips the loop and returns true without writing anything.
			for(int i = 1;i < str.Length;i++){
				pi_work = list[i-1].GetType().GetProperty(str[i]);
				if(null == pi_work){
					return false;
				}
				// On the last segment the value is written to the object reached so far; here
				// list[list.Count-1] is the same object as list[i-1].
				if((i+1) == str.Length){
					pi_work.SetValue(list[list.Count-1],Value,null);
				}else{
					Object obj_temp = pi_work.GetValue(list[i-1],null);
					if(null == obj_temp){
						return false;
					}
					list.Add(obj_temp);
				}
			}
			return true;
		}

		/// <summary>
		/// Copies each table row from input to output. With bTo true it reads column 1 and writes
		/// column 0; with bTo false it reads column 0 and writes column 1. For example, with bTo
		/// true and the row {"Res.Info.Name", "Req.Name"}, input.Name is converted and stored in
		/// output.Info.Name.
		/// </summary>
		public void CopyTo(bool bTo,String[,] table,Object input,Object output){
			if(null == input){
				throw new ArgumentNullException("input");
			}
			if(null == output){
				throw new ArgumentNullException("output");
			}
			int index_from = 0;
			int index_to = 0;
			if(bTo){
				index_from = 1;
			}else{
				index_to = 1;
			}
			// table.Length counts every cell, so halving it gives the row count of an n-by-2
			// table.
			for(int i = 0;i < table.Length / 2;i++){
				Object objFrom = GetTargetObject(table[i,index_from],input);
				Object objTo = null;
				// Rows whose target root segment differs from output's simple type name are
				// skipped, so one table can list paths for several output types.
				if(output.GetType().Name == table[i,index_to].Split(new Char[]{'.'})[0]){
					// The current target value is fetched, but AToB replaces objB whenever the
					// source is non-null, so the stored value is a newly built object and not a
					// merge.
					objTo = GetTargetObject(table[i,index_to],output);
					if(true == AToB(objFrom,ref objTo)){
						// The result of SetValue is not checked, so a row that hits a null
						// intermediate object is simply left unwritten.
						SetValue(output,table[i,index_to].Split(new Char[]{'.'}),objTo);
					}
				}
			}
		}

		/// <summary>
		/// Converts objA into its counterpart and stores it in objB, returning false when there is
		/// nothing to store. A null objA returns false and leaves objB untouched.
		/// </summary>
		public bool AToB(Object objA,ref Object objB){
			if(null == objA){
				return false;
			}
			// Each element is converted recursively, and a failed element is kept as null so
			// positions line up. An empty array, or one whose elements all fail, makes
			// ToArrayObject return null and the result false.
			if(objA.GetType().IsArray){
				ArrayList list = new ArrayList();
				Object[] objs = SeparateObject(objA);
				foreach(Object obj in objs){
					Object ret = null;
					if(AToB(obj,ref ret)){
						list.Add(ret);
					}else{
						list.Add(null);
					}
				}
				objB = ToArrayObject(list);
				if(null == objB){
					return false;
				}
				return true;
			}
			objB = InstanceObject(objA.GetType().FullName);
			if(null == objB){
				return false;
			}
			if(null == objA.GetType() || null == objB.GetType()){
				return false;
			}
			// Counterparts share the simple type name and differ only in namespace. When the names
			// differ, objB stays the freshly created instance with nothing copied, and true is
			// still returned.
			if(objA.GetType().Name == objB.GetType().Name){
				// Values of System types are passed through as the same reference instead of being
				// copied property by property.
				if(7 < objA.GetType().FullName.Length && "System." == objA.GetType().FullName.Substring(0,7)){
					objB = objA;
					return true;
				}
				// Only properties present on both sides by name are copied. A source property
				// whose conversion returns false leaves the target property as the created
				// instance had it.
				foreach(PropertyInfo pro in objA.GetType().GetProperties()){
					PropertyInfo pro_temp = objB.GetType().GetProperty(pro.Name);
					if(null != pro_temp){
						Object obj = pro_temp.GetValue(objB,null);
						if(true == AToB(pro.GetValue(objA,null),ref obj)){
							pro_temp.SetValue(objB,obj,null);
						}
					}
				}
			}
			return true;
		}
	}
}
