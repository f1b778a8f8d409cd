/*
 * Copies values between object trees of SequenceJobLibrary and MessageJob1_0Library by reflection,
 * guided by a table of dotted property paths. For each table row, CopyTo has GetTargetObject read
 * the source value, AToB build a counterpart of it in the other library, and SetValue assign that
 * counterpart at the destination path. AToB recurses through arrays and properties. It creates
 * objects with InstanceObject, which maps a type name to the other library through ConvertFullName
 * and the namespace pairs registered by the constructor. It rebuilds typed arrays with
 * SeparateObject and ToArrayObject.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    using System;
    using System.Collections;
    using System.Reflection;


	//*********************************************************
	//*convert class between SequenceJobLibrary and MessageJob1_0Library
	//*********************************************************

    internal class CopyValue
    {
        /// <summary>
        /// Compared against the third dot-separated segment of a full type name in ConvertFullName.
        /// </summary>
        const string MESSAGE_HEADER = "MessageJob1_0Library";
        const string SEQUENCE_HEADER = "SequenceJobLibrary";

        //list of NameSpace key pairs
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Each registered pair links a namespace name in one library to its counterpart in the
        /// other, and ConvertFullName can translate in either direction.
        /// </summary>
        public CopyValue()
        {
		//Namespace registration between NameSpaceKeyList most with name listings 
		// "Req (value)"
		// "Res (value)" later
            AddAppReqNameSpaceKey("Confirm");
            // Example: "Confirm" registers ReqConfirmNS with AppReqExtConfirmNS and ResConfirmNS
            // with AppResExtConfirmNS.
            AddAppReqNameSpaceKey("CreateLogFile");
            AddAppReqNameSpaceKey("GetLogFile");
            AddAppReqNameSpaceKey("NotifyGetLogFile");

            AddDevRptNameSpaceKey("NotifyJobLogStatus");

			// Names that do not follow the helper methods' patterns are added as explicit pairs.
			m_NameSpaceKeyList.Add( new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS") );
      }

	//***********************
	//*Namespace Converting
	//***********************
	//convert "MessageJob1_0Library.IF.AppReqConfirmNS.AppReqConfirm" to "Sequence1_0Library.IF.ReqConfirmNS.ReqConfirm".
	private String ConvertFullName(String s)
	{
		String buf = s;
		// Example: "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm" has six
		// segments; segment 2 becomes MessageJob1_0Library and segment 4 becomes
		// AppReqExtConfirmNS, while the class name in segment 5 is kept.
		String[] Symbol = buf.Split('.');
        // Segment 2 is only read when there are more than three segments, and a name matching
        // neither header keeps it as is.
        if (Symbol.Length > 3)
        {
            if (Symbol[2].Equals(MESSAGE_HEADER))
            {
                Symbol[2] = SEQUENCE_HEADER;
            }
            else if (Symbol[2].Equals(SEQUENCE_HEADER))
            {
                Symbol[2] = MESSAGE_HEADER;
            }
        }

		// Types under IF.Common carry "Common" in segment 4, which no pair holds, so only the
		// library name changes for them.
		if( Symbol.Length > 5 ){
			// Pairs are tried in registration order, and the first one holding the name on either
			// side wins.
			foreach( KeyPair k in m_NameSpaceKeyList ){
				if( k.Key1.Equals(Symbol[4]) ){
					Symbol[4] = k.Key2;
					break;
				}
				else{
					if( k.Key2.Equals(Symbol[4]) ){
						Symbol[4] = k.Key1;
						break;
					}
				}
			}
		}

        System.Text.StringBuilder sb = new System.Text.StringBuilder();

		// Rejoining the segments with "." restores the original shape, so a name with no matches
		// comes back unchanged.
		for( int i=0 ; i<Symbol.Length ; i++ ){
			if( i != 0 ){
				sb.Append(".");
			}
			sb.Append(Symbol[i]);
		}
		return( sb.ToString() );
	}

	//**********************************
	//*NameSpace Registration for App_Req
	//**********************************
	private void AddAppReqNameSpaceKey(String name)
	{
		// Request and response namespaces are registered together, so both messages of one
		// exchange convert.
		m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","AppReqExt"+name+"NS") );
		m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","AppResExt"+name+"NS") );
	}

	//**********************************
	//*NameSpace Registration for Dev_Req
	//**********************************
	private void AddDevReqNameSpaceKey(String name)
	{
		// Same Req/Res pattern with the DevReqExt and DevResExt prefixes.
		m_NameSpaceKeyList.Add( new KeyPair("Req"+name+"NS","DevReqExt"+name+"NS") );
		m_NameSpaceKeyList.Add( new KeyPair("Res"+name+"NS","DevResExt"+name+"NS") );
	}

	//**********************************
	//*NameSpace Registration for Dev_Rpt
	//**********************************
	private void AddDevRptNameSpaceKey(String name)
	{
		// A report gets a single pair, with no response counterpart.
		m_NameSpaceKeyList.Add( new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS") );
	}

	//************************
	//*ArrayList to Array 
	//************************
	private Object ToArrayObject(ArrayList ar)
	{
		// Null, empty, all-null, or a first non-null element of an unlisted type all give null,
		// which AToB turns into a failed copy.
		if( ar == null ){
			return null;
		}

		if( 0 < ar.Count ){
			Object o=null;
			// The first non-null element picks the array type, so leading nulls do not hide the
			// element type.
			for( int i=0 ; i<ar.Count ; i++ ){
				if( ar[i] != null ){
					o = ar[i];
					break;
				}
			}
			if( o == null ){
				return null;
			}
			// Example: [null, "a", "b"] yields a String[3] holding null, "a", "b". An element
			// whose type differs from the first non-null one makes its cast throw
			// InvalidCastException.
			switch(o.GetType().FullName){
				case "System.String":
				{
                    String[] ToA = new String[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (System.String)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo":
				{
					SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[] ToA = new SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.StatusInfoNS.StatusErrorInfo":
				{
					MessageJob1_0Library.IF.StatusInfoNS.StatusErrorInfo[] ToA = new MessageJob1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ToA = new SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					MessageJob1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ToA = new MessageJob1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo":
				{
					SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[] ToA = new SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo":
				{
					MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[] ToA = new MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ToA = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ToA = new MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ToA = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ToA = new MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
				{
					SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ToA = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
				{
					MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] ToA = new MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] ToA = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ToA = new MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
				{
					SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] ToA = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
				{
					MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] ToA = new MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ToA = new SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return(ToA);
				}
				case "DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					MessageJob1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ToA = new MessageJob1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for( int i=0 ; i<ar.Count ; i++ ){
						ToA[i] = (MessageJob1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
					}
					return(ToA);
				}
			}
		}

		return null;
	}

	private Object GetTargetObject(String target,Object obj)
	{
		ArrayList ar = new ArrayList();
		// Segment 0 names the root object's type and is skipped; each later segment is a property
		// read from the previous value.
		String[] Symbol=target.Split('.');

		ar.Add(obj);
	    // Example: "ReqCreateLogFile.ApplicationRegistration" on input returns
	    // input.ApplicationRegistration, and a one-segment path returns obj itself.
	    for(int i=1;i<Symbol.Length;i++)
		{
			PropertyInfo p = ar[i-1].GetType().GetProperty(Symbol[i]);
			// A missing property or a null value along the path ends the walk with null, which
			// makes AToB return false and leaves the destination untouched.
			if( p == null ){
				return null;
			}

			Object buf = p.GetValue(ar[i-1],null);	//Targetオブジェクトがnull
			if( buf==null ){
				return null;
			}
			ar.Add(buf);
		}
	    return(ar[ar.Count-1]);
    }

	//**********************
	//*Instance of Object
	//**********************
	private Object InstanceObject(String typeName)
	{
		// Strings get an empty string, whose short type name String matches the source, so AToB
		// then takes the source string itself.
		if(typeName == "System.String")
			return("");

		// Names without the MessageJob1_0Library prefix are created through
		// MessageJob1_0Library.Instance from the converted name, and the rest through Instance, so
		// the new object comes from the library opposite the source.
		if(0 > typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob1_0Library")){
			return( new MessageJob1_0Library.Instance().Create(ConvertFullName(typeName)) );
		}
		else{
			return( new Instance().Create(ConvertFullName(typeName)) );
		}
	}

	//**********************
	//*Separate of Object
	//**********************
	//配列を分離する
	private Object[] SeparateObject(Object obj)
	{
		if(obj == null){
			return null;
		}

        // Types whose name starts with "System." are cast straight to Object[]; a String[] passes
        // through array covariance.
        if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.") {
            return (Object[])obj;
        }
		
		// Other arrays are split through the Instance class of the library chosen by the same
		// prefix test that InstanceObject uses.
		if(0 > obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob1_0Library")){
			return( new MessageJob1_0Library.Instance().Separate(obj) );
		}
		else{
			return( new Instance().Separate(obj) );
		}
	}

	//***********************
	//*Set Value
	//***********************
	private Boolean SetValue(Object obj, String[] str , Object Value)
	{
		// Every step but the last is read with GetValue; a null intermediate returns false.
		ArrayList ar = new ArrayList();
		ar.Add(obj);

		PropertyInfo p=null;
		// Example: the path "AppReqExtCreateLogFile.ApplicationRegistration" sets
		// output.ApplicationRegistration to Value; a one-segment path sets nothing and still
		// returns true.
		for(int i=1;i<str.Length;i++)
		{
			p = ar[i-1].GetType().GetProperty(str[i]);

			if( p == null ){
				//IF変換定義の存在チェック
				return false;
			}

			if(i+1 == str.Length){
				// ar[ar.Count-1] is the object reached by the previous segments, the same one
				// GetProperty was called on.
				p.SetValue(ar[ar.Count-1],Value,null);
				break;
			}
			else{
				Object oTemp = p.GetValue(ar[i-1],null);		//Targetオブジェクトがnull
				if( oTemp == null ){
					return false;
				}
				ar.Add(oTemp);
			}
		}
		return true;
	}

	//*****************
	//*CopyTo Value 
	//*****************
	//When bTo is true, column 1 is the copy source and column 0 the destination; otherwise the reverse.
    public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
    {
        // Both roots must exist because every table path is resolved against them by reflection.
        if (input == null)
        {
            throw new ArgumentNullException("input");
        }
        if (output == null)
        {
            throw new ArgumentNullException("output");
        }

        int iTrg = 0;
        int iSrc = 0;

        // Example: with bTo true, a row {"AppReqExtCreateLogFile.X", "ReqCreateLogFile.X"} reads X
        // from input by column 1 and writes X on output by column 0.
        if (bTo == true)
        {
            iTrg = 1;
        }
        else
        {
            iSrc = 1;
        }

        // table.Length counts every cell of the two-column array, so half of it is the number of
        // rows.
        for (int i = 0; i < (table.Length / 2); i++) {

            Object ibuf = GetTargetObject(table[i,iTrg],input);		//コピー元のオブジェクトを取得
            Object obuf = null;

			// Rows whose destination path starts with a name other than output's short type name
			// are skipped without error.
			if( output.GetType().Name == table[i,iSrc].Split('.')[0] ){
				obuf = GetTargetObject(table[i,iSrc], output);				//コピー先のオブジェクトを取得

				// When AToB fails, such as for a null source or an array it cannot rebuild, the
				// destination keeps its current value; the result of SetValue is not checked.
				if (AToB(ibuf, ref obuf) == true){
      				//Copy
					SetValue(output, table[i,iSrc].Split('.'), obuf);		//コピー先に値を代入
				}
			} 
        }
    }

	//TypeAがArray
	//TypeBがArrayの場合TypeB出力
	//TypeBがArrayでない場合null
	//TypeAがArrayでない
	//TypeBがArrayの場合TypeB出力
	//TypeBがArrayでない場合nullとする
	public Boolean AToB(Object objA, ref Object objB)
	{
		Object[] ChildObj;			//ArrayList Separate
		Object RetBuf;
		ArrayList buf;

		// A null source gives false, so callers keep whatever the destination already holds.
		if(objA == null){
            return false;
		}

		// Arrays are copied element by element: each element is converted recursively, and an
		// element that fails becomes null so positions stay aligned.
		if(true == objA.GetType().IsArray){

	        //copy array
	        buf=new ArrayList();

			ChildObj = SeparateObject(objA);

			foreach(Object obj in ChildObj){
    			RetBuf=null;
				if( true == AToB(obj, ref RetBuf) ){
					buf.Add(RetBuf);
				}
				else{
					buf.Add(null);
				}
			}

			// An empty source array gives null from ToArrayObject and therefore false, so the
			// destination array is left as it was.
			objB = ToArrayObject(buf);

			if(objB == null){
				return false;
			}
		}
		else{
			// For a non-array, a fresh object of the counterpart type is created, replacing
			// whatever objB held before.
			objB = InstanceObject(objA.GetType().FullName);

			if(objB == null){
				return false;
			}

			if(objA.GetType() == null || objB.GetType() == null){
				return false;
			}

          	//copy by name
			//copy only name when the source is not null and the destination is null

			if(objA.GetType().Name == objB.GetType().Name ){

                // Reached only when both short type names match; for System types such as String
                // the source value itself is returned.
                if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    //copy simpletype
                    objB = objA;
                    return true;
                }

                // Each public property of the source is matched by name on the new object.
                // Properties missing on the destination are skipped. A source property that is
                // null or fails to convert leaves the new object's value as created.
                foreach (PropertyInfo pa in objA.GetType().GetProperties()) {
                    PropertyInfo pb = objB.GetType().GetProperty(pa.Name);
                        if(pb != null){
                        RetBuf = pb.GetValue(objB, null);
                        // Recursion handles nested objects and arrays the same way as the top
                        // level.
                        if (AToB(pa.GetValue(objA, null), ref RetBuf) == true)
                            pb.SetValue(objB, RetBuf, null);
                    }//if pb
                }//foreach
            }//if name
        }
		// A created object whose short type name differs from the source also returns true, with
		// none of its properties copied.
		return true;
	}
}
}
