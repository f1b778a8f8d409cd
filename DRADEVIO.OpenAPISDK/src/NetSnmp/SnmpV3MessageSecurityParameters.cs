using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.NetSnmp
{

	/// <summary>
	/// SNMPv3 メッセージセキュリティパラメータ（BER形式）
	/// </summary>
	public class SnmpV3MessageSecurityParameters
	{
		/// <summary>
		/// BER bytes of the whole block: an OCTET STRING wrapping a SEQUENCE of the six fields.
		/// </summary>
		public byte[] m_Data;

		/// <summary>
		/// The result of Create is dropped, so a failed build leaves m_Data null.
		/// </summary>
		public SnmpV3MessageSecurityParameters(string AuthoritativeEngineID, byte AuthoritativeEngineBoots, byte AuthoritativeEngineTime, string UserName, string AuthenticationParameter, string PrivacyParameter)
		{
			Create(AuthoritativeEngineID, AuthoritativeEngineBoots, AuthoritativeEngineTime, UserName, AuthenticationParameter, PrivacyParameter);
		}

		/// <summary>
		/// パラメータをBER形式で作成
		/// </summary>
		public bool Create(string AuthoritativeEngineID, byte AuthoritativeEngineBoots, byte AuthoritativeEngineTime, string UserName, string AuthenticationParameter, string PrivacyParameter)
		{
			try
			{
				// msgPrivacyParameters
				int length = PrivacyParameter.Length;
				// Each length is written as one short-form BER length byte, which only holds 0 to
				// 127.
				if (length > 128)
				{
					return false;
				}
				byte[] privacy = new byte[length + 2];
				privacy[0] = NetSnmpWrapper.ASN_OCTET_STR;				// OCTET STRING
				privacy[1] = (byte)length;
				// Length is counted in chars but bytes are copied as UTF-8, so a non-ASCII value
				// throws here and Create returns false.
				Array.Copy(Encoding.UTF8.GetBytes(PrivacyParameter), 0, privacy, 2, length);

				// msgAuthenticationParameters
				length = AuthenticationParameter.Length;
				if (length > 128)
				{
					return false;
				}
				byte[] authentication = new byte[length + 2];
				authentication[0] = NetSnmpWrapper.ASN_OCTET_STR;		// OCTET STRING
				authentication[1] = (byte)length;
				Array.Copy(Encoding.UTF8.GetBytes(AuthenticationParameter), 0, authentication, 2, length);

				// msgUserName
				length = UserName.Length;
				if (length > 128)
				{
					return false;
				}
				byte[] user = new byte[length + 2];
				user[0] = NetSnmpWrapper.ASN_OCTET_STR;					// OCTET STRING
				user[1] = (byte)length;
				Array.Copy(Encoding.UTF8.GetBytes(UserName), 0, user, 2, length);

				// msgAuthoritativeEngineID
				length = AuthoritativeEngineID.Length;
				if (length > 128)
				{
					return false;
				}
				byte[] engineId = new byte[length + 2];
				engineId[0] = NetSnmpWrapper.ASN_OCTET_STR;				// OCTET STRING
				engineId[1] = (byte)length;
				Array.Copy(Encoding.UTF8.GetBytes(AuthoritativeEngineID), 0, engineId, 2, length);

				// SEQUENCEヘッダ + Boots(3か4) + Time(3か4)
				int fieldsLength = engineId.Length + user.Length + authentication.Length + privacy.Length;
				// The 2 counts the SEQUENCE header, and Boots and Time each take a tag, a length
				// and one value byte, plus a leading zero byte when the value is above 127.
				int bootsLength = AuthoritativeEngineBoots > 127 ? 2 : 1;
				int timeLength = AuthoritativeEngineTime > 127 ? 2 : 1;
				int totalLength = fieldsLength + 2 + 2 + bootsLength + 2 + timeLength;
				if (totalLength > 127)
				{
					return false;
				}

				// The 2 extra bytes are the outer OCTET STRING tag and length; e.g. fields of 20
				// bytes give totalLength 28 and a 30 byte array.
				m_Data = new byte[totalLength + 2];
				m_Data[0] = NetSnmpWrapper.ASN_OCTET_STR;				// OCTET STRING
				// totalLength is at most 127 here, so it fits a short-form length byte.
				m_Data[1] = (byte)totalLength;
				m_Data[2] = NetSnmpWrapper.ASN_SEQUENCE;				// SEQUENCE
				m_Data[3] = (byte)(totalLength - 2);
				int offset = 4;

				Array.Copy(engineId, 0, m_Data, offset, engineId.Length);
				offset += engineId.Length;

				// msgAuthoritativeEngineBoots (INTEGER)
				m_Data[offset] = NetSnmpWrapper.ASN_INTEGER;
				// Boots and Time are encoded as a non-negative INTEGER of one byte, or two bytes
				// with a leading zero when the value is above 127.
				m_Data[offset + 1] = (byte)bootsLength;
				m_Data[offset + 1 + bootsLength] = AuthoritativeEngineBoots;
				offset += 2 + bootsLength;

				// msgAuthoritativeEngineTime (INTEGER)
				m_Data[offset] = NetSnmpWrapper.ASN_INTEGER;
				m_Data[offset + 1] = (byte)timeLength;
				m_Data[offset + 1 + timeLength] = AuthoritativeEngineTime;
				offset += 2 + timeLength;

				// The fields go in the order engine ID, boots, time, user, authentication,
				// privacy, and the parser depends on that order.
				Array.Copy(user, 0, m_Data, offset, user.Length);
				offset += user.Length;
				Array.Copy(authentication, 0, m_Data, offset, authentication.Length);
				offset += authentication.Length;
				Array.Copy(privacy, 0, m_Data, offset, privacy.Length);

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
