using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.NetSnmp
{

	/// <summary>
	/// NetSnmp Adapter DLL ラッパー
	/// </summary>
	public class NetSnmpWrapper
	{
		/// <summary>
		/// Every import below binds to this native library name, so the adapter must be loadable
		/// under it at run time or each first call throws DllNotFoundException.
		/// </summary>
		const string Library = "netsnmpadapter";
		// Net-SNMPの定数（asn1.h, snmp.h）
		public const byte ASN_INTEGER = 0x02;
		public const byte ASN_OCTET_STR = 0x04;
		public const byte ASN_NULL = 0x05;
		public const byte ASN_OBJECT_ID = 0x06;
		public const byte ASN_SEQUENCE = 0x30;
		public const int SNMP_MSG_GET = 0xA0;
		public const int SNMP_MSG_GETNEXT = 0xA1;
		public const int SNMP_ERR_NOERROR = 0;
		// SNMPセッション作成
        [System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "SnmpSessionOpen")]
        public static extern IntPtr SnmpSessionOpen(
				string HostName,					// [in] Name of Host
				UInt16 PortNo,						// [in] Port number
				int Version,						// [in] SNMP version
				int Timeout,						// [in] Time[msec]
				int Retry,							// [in] Number of retries
				string Community,					// [in] Community name for v1 and v2
				string ContextEngineID,		// [in] Context engine ID for v3
				int ContextEngineIDLen,		// [in] Context engine ID length for v3
				string ContextName,				// [in] Context for v3
				string SecurityEngineID,	// [in] Security engine ID for v3
				int SecurityEngineIDLen,	// [in] Security engine ID length for v3
				string SecurityName,			// [in] Security name for v3
				int SecurityAuthProtocolID,	// [in] Authentication protocol ID for v3
				int SecurityPrivProtocolID,	// [in] Privacy protocol id for v3
				int SecurityModel,				// [in] Security model for v3
				int SecurityLevel,				// [in] Security level for v3
				string AuthPassphrase,		// [in] Authentication passphrase for v3
				string PrivPassphrase			// [in] Privacy passphrase for v3
		);

		// SNMPセッション切断
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "SnmpSessionClose")]
		public static extern void SnmpSessionClose(
				IntPtr inSession	// [in] SNMP Session Object
		);

		// VarBind開放
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "FreeVarBind")]
		public static extern void FreeVarBind(
				IntPtr inVar			// [in] VarBind pointer
		);

		// SNMPリクエスト
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "SnmpRequest")]
        public static extern IntPtr SnmpRequest(
				IntPtr inSession,	// [in] SNMP Session Object
				int inPduType,		// [in] PDU Type
				string inOid,		// [in] OID
				// ASN1 type
//				$0004 OCTET STRING
//				$0005 NULL
//				$0040 IpAddress
//				$0041 Counter
//				$0042 Gauge or Unsigned32
//				$0043 TimeTicks(0-42949.67295 seconds)
//				$0046 Counter64
				byte inType,	// [in] Value Type
				string inValue,		// [in] Value
				ref int outStatus			// [out] Error status
		);

		// BER形式のOIDサイズ取得（length[B]）
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library)]
		public static extern UInt32 GetBERFormatNameSize(
				string oid			// [in] OID
		);

		// BER形式のTLVサイズ取得（length[B]）
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library)]
		public static extern UInt32 GetBERFormatTypeSize(
				byte type,			// [in] Type
				// type
//				$04 OCTET STRING
//				$05 NULL
//				$40 IpAddress
//				$41 Counter
//				$42 Gauge or Unsigned32
//				$43 TimeTicks(0-42949.67295 seconds)
//				$46 Counter64
				string	val				// [in] Lienght Str
		);

		// OIDセット
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "GetOidString")]
		public static extern bool GetOidString(
				IntPtr inVar,						// [in] Variable array pointer
				StringBuilder outBuffer,	// [out] Buffer
				ref int ioBufferLen			// [in/out] Length
		);

		// Valueセット
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "GetAsnValueString")]
		public static extern bool GetAsnValueString(
				IntPtr inVar,						// [in] Variable array pointer
				StringBuilder outBuffer,	// [out] Buffer
				ref int ioBufferLen			// [in/out] Length
		);

		// Valueセット（ネイティブバイナリ）
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "GetAsnValueRawNative")]
		public static extern bool GetAsnValueRawNative(
				IntPtr inVar,						// [in] Variable array pointer
				byte[] outBuffer,	// [out] Buffer
				ref int ioBufferLen			// [in/out] Length
		);

		//Valueセット（整数）
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "GetAsnValueInteger")]
		public static extern int GetAsnValueInteger(
				IntPtr inVar						// [in] Variable array pointer
		);

		// ASN1 typeセット
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "GetAsnValueType")]
		public static extern byte GetAsnValueType(
				IntPtr inVar						// [in] Variable array pointer
		);

		// メモリ開放
		[System.Runtime.InteropServices.DllImport(NetSnmpWrapper.Library, EntryPoint = "FreePtr")]
		public static extern void FreePtr(
				IntPtr inPtr			// [in] pointer
		);

		/// <summary>
		/// プロパティ値取得
		/// </summary>
		/// <param name="inVar"></param>
		/// <returns></returns>
		public static byte[] GetObjectValueRaw(IntPtr inVar, ref byte valueType)
		{
			// Returns null when the native read throws, so callers must handle null as well as an
			// empty array.
			byte[] retobj = null;
            // The native call fills at most 256 bytes; valuelen goes in as that capacity and comes
            // back as the real value length.
            byte[] nativeBuffer = new byte[256];
			// Valueのサイズ
			int valuelen = 256;
			// ASN1型
			valueType = NetSnmp.NetSnmpWrapper.GetAsnValueType(inVar);
			try
			{
				// The bool result is not checked, so on failure retobj is sized from whatever
				// valuelen holds after the call.
				NetSnmp.NetSnmpWrapper.GetAsnValueRawNative(
					inVar, nativeBuffer, ref  valuelen
					);
				// Copies only the valuelen bytes that were written, e.g. a 6 byte value gives a 6
				// byte array rather than the 256 byte buffer.
				retobj = new byte[valuelen];
				for (int cnt = 0; cnt < valuelen; cnt++)
				{
					retobj[cnt] = nativeBuffer[cnt];
				}
			}
			catch ( System.Exception ex )
			{
				System.Diagnostics.Debugger.Log(0,"ERROR","NetSnmpWrapper.GetObjectValueRaw() " + ex.ToString() + "\n");
				return null;
			}
			return retobj;
		}

		/// <summary>
		/// プロパティ値取得
		/// </summary>
		/// <param name="inVar"></param>
		/// <returns></returns>
		public static object GetObjectValue(IntPtr inVar)
		{
			// Returns a string for text-like ASN.1 types, an int for numeric ones, and null for
			// any other type or on error.
			object retobj = null;
			try
			{
				int valuelen = 256;
				// The 256 capacity has to match valuelen, because the native side is told it may
				// write that many characters.
				StringBuilder valuestr = new StringBuilder(valuelen);
				valuestr.Append("");

				byte valueType = NetSnmpWrapper.GetAsnValueType(inVar);
				if (	valueType == ASN_OCTET_STR		// OCTET STRING
					|| valueType == 0x03		// BIT STRING
					|| valueType == ASN_SEQUENCE		// SEQUENCE
					|| valueType == ASN_OBJECT_ID		// OBJECT IDENTIFIER
					|| valueType == 0x40		// IpAddress
					|| valueType == 0x44		// Opaque
					)
				{
					// テキスト取得
					NetSnmpWrapper.GetAsnValueString(inVar, valuestr, ref valuelen);
					// Counter64 (0x46) is in neither list, so it falls through to null.
					retobj = valuestr.ToString();
				}
				else if (valueType == ASN_INTEGER	// INTEGER
					|| valueType == 0x41		// Counter
					|| valueType == 0x47
					|| valueType == 0x42		// Gauge or Unsigned32
					|| valueType == 0x43		// TimeTicks
					)
				{
					// 数値型取得
					retobj = NetSnmpWrapper.GetAsnValueInteger(inVar);
				}
				else
				{
					// NULL and unlisted types map to null, which callers cannot tell apart from a
					// failed read.
					retobj = null;
				}
			}
			catch ( System.Exception ex )
			{
				System.Diagnostics.Debugger.Log(0,"ERROR","NetSnmpWrapper.GetObjectValue() " + ex.ToString() + "\n");
				return null;
			}
			return retobj;
		}

		/// <summary>
		/// OIDセット
		/// </summary>
		/// <param name="inVar"></param>
		/// <returns></returns>
		public static object GetOid(IntPtr inVar)
		{
			// Returns the dotted OID text, or null if the native call throws.
			object retobj = null;

			try
			{
				// 文字列の最大長
				int strlen = 256;
				string strout = "";
				// Capacity matches strlen so the native side never writes more than the buffer
				// holds.
				System.Text.StringBuilder builder = new System.Text.StringBuilder(strlen);
				builder.Append(strout);

				// 文字列；
				NetSnmpWrapper.GetOidString(inVar, builder, ref strlen);
				strout = builder.ToString();

				retobj = strout;
			}
			catch ( System.Exception ex )
			{
				System.Diagnostics.Debugger.Log(0,"ERROR","NetSnmpWrapper.GetOid() " + ex.ToString() + "\n");
				return null;
			}
			return retobj;
		}

		/// <summary>
		/// OIDの文字列を10進数のオブジェクトに変換
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static uint[] ParseOid(string str)
		{
			// Empty pieces are skipped, so ".1.3.6" and "1.3.6" both give {1, 3, 6}; an empty
			// string gives an empty array.
			uint[] retobj = null;
			string[] osidlist;
			uint oidlen = 0;
			uint objcnt = 0;

			try
			{
				// A null str throws here and the method returns null.
				osidlist = str.Split(new char[]{'.'});
				for (int cnt = 0; cnt < osidlist.Length; cnt++)
				{
					if (osidlist[cnt] != "")
					{
						oidlen++;
					}
				}
				// The first pass counts non-empty parts so the array can be sized before the
				// second pass fills it.
				objcnt = oidlen;
				oidlen = 0;
				retobj = new uint[objcnt];
				for (int cnt = 0; cnt < osidlist.Length; cnt++)
				{
					if (osidlist[cnt] != "")
					{
						// A non-numeric or out-of-range part throws, and the whole result becomes
						// null.
						retobj[oidlen] = Convert.ToUInt32(osidlist[cnt]);
						oidlen++;
					}
				}
			}
			catch ( System.Exception ex )
			{
				retobj = null;
				System.Diagnostics.Debugger.Log(0,"ERROR","NetSnmp.NetSnmpWrapper.ParseOid(): " + ex.ToString() + "\n");
			}

			return retobj;
		}
	}
}
