using System;

namespace DRADEVIO.OpenAPISDK.NetSnmp
{
	/// <summary>
	/// this class is snmp v3 message's global header
	/// </summary>
	public class SnmpV3MessageGlobalHeader
	{
		/// <summary>
		/// snmp message's global header
		/// </summary>
		public byte[] m_Data;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="MessageID">message id</param>
		/// <param name="MessageMaxSize">message max size</param>
		/// <param name="isEncrypted">false is not set encrypted, true is set encrypted.</param>
		/// <param name="isAuthenticated">false is not set authenticated, true is set authenticated.</param>
		public SnmpV3MessageGlobalHeader(UInt16 MessageID, UInt16 MessageMaxSize, bool isEncrypted, bool isAuthenticated)
		{
			try
			{
				// Layout is 2 bytes of SEQUENCE tag and length, followed by 15 content bytes.
				m_Data = new byte[17];


				m_Data[0] = NetSnmpWrapper.ASN_SEQUENCE;//type
				// Covers bytes 2 to 16: 4 for the ID, 5 for the max size, 3 for the flags and 3
				// for the last field.
				m_Data[1] = 0x0f;//length

				//--message id start--
				m_Data[2] = NetSnmpWrapper.ASN_INTEGER;//message id type
				m_Data[3] = 0x02;//message id length
				// Big-endian; for example, ID 0x1234 is stored as 0x12, 0x34.
				m_Data[4] = (byte)((MessageID >> 8) & 0xff);
				m_Data[5] = (byte)(MessageID & 0xff);
				//--message id end--

				//--message max size start
				m_Data[6] = NetSnmpWrapper.ASN_INTEGER;//message max size type
				m_Data[7] = 0x03;//message max size length
				// A leading zero keeps BER INTEGER values of 0x8000 and above positive. For
				// example, 65535 is stored as 00 FF FF.
				m_Data[8] = 0x00;
				m_Data[9] = (byte)((MessageMaxSize >> 8) & 0xff);
				m_Data[10] = (byte)(MessageMaxSize & 0xff);
				//--message max size end--

				//--letflags start--
				m_Data[11] = NetSnmpWrapper.ASN_OCTET_STR;//letflags type
				m_Data[12] = 0x01;//letflags length
				// 0x04 (reportable) is always set. The encrypted and authenticated bits are
				// distinct, so += acts as OR: both true gives 0x07.
				byte x = 0x04;

				if (isEncrypted == true)
				{
					x += 0x02;
				}

				if (isAuthenticated == true)
				{
					x += 0x01;
				}
				m_Data[13] = x;
				//--letflags end--
				
				//--flags start--
				m_Data[14] = NetSnmpWrapper.ASN_INTEGER;//flags type
				m_Data[15] = 0x01;//flags length
				m_Data[16] = 0x03;
				//--flags end--

				// An ID of 0x8000 and above takes a leading zero, as the max size does, so that it
				// stays positive; for example, 0x8000 is stored as 0x00, 0x80, 0x00.
				if (MessageID > 0x7fff)
				{
					byte[] data = new byte[18];
					Array.Copy(m_Data, 0, data, 0, 4);
					Array.Copy(m_Data, 4, data, 5, 13);
					data[1] = 0x10;
					data[3] = 0x03;
					m_Data = data;
				}
			}
			catch (System.Exception)
			{
			}
		}
	}
}
