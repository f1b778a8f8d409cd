/*
 * Builds raw BER-encoded SNMP request packets for a single OID, writing every byte of the layout
 * by hand. The four-argument constructor calls CreateV12 to build a v1 or v2c message that carries
 * a community string. The long constructor first stores its v3 fields in static members shared by
 * every instance, then builds a global-header block and a security-parameter block and passes both
 * to CreateV3, which adds the scoped PDU. Both builders leave the packet in m_Message and record
 * in m_RequestIdIndex where the request-id bytes sit, so the id can be patched in place.
 * CreateOidbytes, CreateValueBytes, GetValueType and ConvertToBytes supply the encoded pieces, and
 * every length field is written as a single byte.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.InteropServices;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.NetSnmp
{
    public class SnmpMessage
    {
        /// <summary>
        /// BER type tags used by the value helpers; the universal tags INTEGER, OCTET STRING, NULL,
        /// OBJECT IDENTIFIER and SEQUENCE are taken from NetSnmpWrapper instead.
        /// </summary>
        private const byte ASN_BIT_STR = 0x03;
        private const byte ASN_IPADDRESS = 0x40;
        private const byte ASN_COUNTER = 0x41;
        private const byte ASN_GAUGE = 0x42;
        private const byte ASN_TIMETICKS = 0x43;
        private const byte ASN_OPAQUE = 0x44;
        private const byte ASN_COUNTER64 = 0x46;
        private const byte ASN_UINTEGER = 0x47;

        /// <summary>
        /// Community string of a v1/v2c message, set by CreateV12; the default constructor leaves
        /// it empty.
        /// </summary>
        public string m_Community;
        /// <summary>
        /// Offset in m_Message of the request-id value: in a v1/v2c message it is the only byte,
        /// which CreateV12 fixes at 1; in a v3 message it is the high byte of the id.
        /// </summary>
        public int m_RequestIdIndex;

        /// <summary>
        /// Version as the caller numbers it (1, 2 or 3), not the wire value that GetSnmpVersion
        /// derives; CreateV3 always sets 3.
        /// </summary>
        public uint m_Version;
        public uint m_PduType;
        /// <summary>
        /// Total byte count of m_Message, recorded when a builder sets it.
        /// </summary>
        public uint m_MessageLength;
        protected System.Text.Encoding m_Enc;
        /// <summary>
        /// CreateV3 reads none of these statics; they only keep the parameters of the most recent
        /// v3 constructor call.
        /// </summary>
        public static string m_UserName;
        protected static ushort m_MessageID;
        protected static ushort m_RequestID;
        protected static string m_AuthoritativeEngineID;
        protected static string m_AuthenticationParameter;
        protected static string m_PrivacyParameter;
        protected static string m_ContextID;
        protected static string m_ContextName;

        private byte[] message;
        public byte[] m_Message
        {
            get { return message; }
            set { message = value; }
        }


        /// <summary>
        /// Builds no packet, so m_Message stays null until something assigns it.
        /// </summary>
        public SnmpMessage()
        {
            m_Community = "";
            m_Version = 0;
            m_PduType = 0;
            m_Message = null;
            m_MessageLength = 0;
        }

        /// <summary>
        /// The bool from CreateV12 is dropped, so a null or empty OID leaves m_Message null, and a
        /// null community throws when its Length is read.
        /// </summary>
        public SnmpMessage(string inOid, string inCommunity, uint inVersion, uint inPduType)
        {
            CreateV12(inOid, inCommunity, inVersion, inPduType);
        }

        /// <summary>
        /// The statics are overwritten before any encoding starts, even if CreateV3 later returns
        /// false. MessageID, MessageMaxSize and the two flags go to the global-header object, the
        /// engine and user fields go to the security-parameter object, and ContextID is passed to
        /// CreateV3 as the context engine ID.
        /// </summary>
        public SnmpMessage(string Oid, ushort MessageID, ushort MessageMaxSize, ushort RequestID, bool isEncrypted,
            bool isAuthenticated, string AuthoritativeEngineID, byte AuthoritativeEngineBoots, byte AuthoritativeEngineTime,
            string UserName, string AuthenticationParameter, string PrivacyParameter, string ContextID, string ContextName, uint PduType)
        {
            m_MessageID = MessageID;
            m_RequestID = RequestID;
            m_AuthoritativeEngineID = AuthoritativeEngineID;
            m_UserName = UserName;
            m_AuthenticationParameter = AuthenticationParameter;
            m_PrivacyParameter = PrivacyParameter;
            m_ContextID = ContextID;
            m_ContextName = ContextName;
            m_PduType = PduType;
            // メッセージ全体
            SnmpV3MessageGlobalHeader globalheader = new SnmpV3MessageGlobalHeader(MessageID, MessageMaxSize, isEncrypted, isAuthenticated);
            SnmpV3MessageSecurityParameters securitypara = new SnmpV3MessageSecurityParameters(AuthoritativeEngineID, AuthoritativeEngineBoots, AuthoritativeEngineTime,
                UserName, AuthenticationParameter, PrivacyParameter);
            CreateV3(Oid,globalheader,securitypara,RequestID,ContextID,ContextName,PduType);

        }

        /// <summary>
        /// Seeds System.Random with Environment.TickCount and draws from 0 to 32766, because Next
        /// excludes its bound of UInt16.MaxValue &gt;&gt; 1 = 32767. Results stay below 0x8000, so
        /// when one is used as a v3 request-id it never takes the extra leading-zero byte in
        /// CreateV3. Two calls within the same tick share a seed and return the same number.
        /// </summary>
        public static ushort CreateRandomValue()
        {
            System.Random tmp = new System.Random(System.Environment.TickCount);
            return (ushort)tmp.Next(System.UInt16.MaxValue >> 1);
        }


        /// <summary>
        /// Maps the caller's version to the BER version field: 1 to 0, 2 to 1 and 3 to 3. Any other
        /// input also yields 0, which encodes as v1.
        /// </summary>
        public byte GetSnmpVersion(uint inVersion)
        {
            byte ver;
            if (inVersion == 1) ver = 0;
            else if (inVersion == 2) ver = 1;
            else if (inVersion == 3) ver = 3;
            else ver = 0;

            return ver;
        }

        /// <summary>
        /// Encodes a dotted OID into BER content bytes. The first two parts collapse into one
        /// subidentifier, for example 1.3 into 43 (1*40+3). Subidentifiers of 128 or more are
        /// written as two bytes, for example 200 becomes 0x81 0x48, so only values up to 16383 fit.
        /// </summary>
        public byte[] CreateOidbytes(string oid)
        {
            int n = 0;
            int j = 0;
            uint theoidlength = 0;
            byte[] oidbytes = null;
            // Parsing is left to NetSnmpWrapper, which returns one uint per dotted part.
            uint[] intoid = NetSnmpWrapper.ParseOid(oid);
            theoidlength = (uint)intoid.Length;

            // With fewer than two parts nothing collapses, so the loop starts at index 0 and each
            // part gets its own slot.
            if (theoidlength >= 2)
            {
                intoid[1] += intoid[0] * 40;
                n = 1;
                theoidlength -= 1;
            }
            // One slot per subidentifier; each two-byte value grows the array by one at the Resize
            // below, so the final length equals the number of bytes written.
            oidbytes = new byte[theoidlength];

            for (int i = n; i < intoid.Length; ++i)
            {
                if (intoid[i] < 128)
                {
                    oidbytes[j] = (byte)intoid[i];
                    ++j;
                }
                else
                {
                    Array.Resize(ref oidbytes, oidbytes.Length + 1);

                    // The high byte holds value/128 with the continuation bit set. The next three
                    // lines rebuild value%128 from its two nibbles to form the low byte.
                    int pow = (int)(intoid[i] / 128);
                    pow = 128 | pow;
                    int quo = (int)(intoid[i] % 128) / 16;
                    quo = (quo << 4) & 0xF0;
                    quo |= (int)((intoid[i] % 128) % 16);

                    oidbytes[j] = (byte)pow;
                    oidbytes[j + 1] = (byte)quo;
                    j = j + 2;
                }

            }

            return oidbytes;
        }
        /// <summary>
        /// Turns a textual value into BER content bytes for the given tag. The four 32-bit kinds
        /// parse val with Convert.ToInt32, so non-numeric text throws and text above Int32.MaxValue
        /// overflows; they always yield four big-endian bytes. The arrays allocated first are
        /// discarded.
        /// </summary>
        public byte[] CreateValueBytes(byte type, string val)
        {
            uint byteLen = 0;
            ULarge_Integer u = new ULarge_Integer();
            uint size = 0;
            byte[] valbytes = null;

            switch (type)
            {
                case NetSnmpWrapper.ASN_INTEGER:
                    size = (uint)Marshal.SizeOf(byteLen);
                    valbytes = new byte[size];
                    valbytes = ConvertToBytes(Convert.ToInt32(val));
                    break;
                case ASN_COUNTER:
                    size = (uint)Marshal.SizeOf(byteLen);
                    valbytes = new byte[size];
                    valbytes = ConvertToBytes(Convert.ToInt32(val));
                    break;
                case ASN_GAUGE:
                    size = (uint)Marshal.SizeOf(byteLen);
                    valbytes = new byte[size];
                    valbytes = ConvertToBytes(Convert.ToInt32(val));
                    break;
                case ASN_TIMETICKS:
                    size = (uint)Marshal.SizeOf(byteLen);
                    valbytes = new byte[size];
                    valbytes = ConvertToBytes(Convert.ToInt32(val));
                    break;
                // COUNTER64 ignores val and returns a zero-filled array sized by Marshal.SizeOf of
                // ULarge_Integer.
                case ASN_COUNTER64:
                    size = (uint)Marshal.SizeOf(u);
                    valbytes = new byte[size];
                    break;
                // String-like and address types return the ASCII bytes of val; a null val throws
                // when its Length is read.
                case ASN_BIT_STR:
                case NetSnmpWrapper.ASN_OCTET_STR:
                case NetSnmpWrapper.ASN_SEQUENCE:
                case ASN_IPADDRESS:
                case ASN_OPAQUE:
                    size = (uint)val.Length;
                    valbytes = new byte[size];
                    valbytes = Encoding.ASCII.GetBytes(val);
                    break;

                case NetSnmpWrapper.ASN_OBJECT_ID:
                    valbytes = CreateOidbytes(val);
                    break;
                // Any tag without a case returns null.
                default:
                    size = 0;
                    valbytes = null;
                    break;
            }


            return valbytes;
        }
        /// <summary>
        /// Picks the tag written on the wire for a requested value type: ASN_UINTEGER is sent as
        /// ASN_COUNTER, and bit strings and opaque values are sent as OCTET STRING. Any tag without
        /// a case here becomes ASN_NULL.
        /// </summary>
        public byte GetValueType(byte type)
        {
            byte valType;
            switch (type)
            {
                case ASN_UINTEGER:
                     valType = (byte)ASN_COUNTER;
                    break;
                case ASN_GAUGE:
                     valType = (byte)ASN_GAUGE;
                    break;
                case ASN_TIMETICKS:
                     valType = (byte)ASN_TIMETICKS;
                    break;
                case ASN_BIT_STR:
                case NetSnmpWrapper.ASN_OCTET_STR:
                case ASN_OPAQUE:
                    valType = (byte)NetSnmpWrapper.ASN_OCTET_STR;
                    break;
                case NetSnmpWrapper.ASN_OBJECT_ID:
                    valType = (byte)NetSnmpWrapper.ASN_OBJECT_ID;
                    break;
                case ASN_IPADDRESS:
                    valType = (byte)ASN_IPADDRESS;
                    break;
                case NetSnmpWrapper.ASN_SEQUENCE:
                    valType = (byte)NetSnmpWrapper.ASN_SEQUENCE;
                    break;
                default:
                    valType = (byte)NetSnmpWrapper.ASN_NULL;
                    break;

            }
            return valType;
        }

        /// <summary>
        /// Always four bytes, most significant first, with no trimming of leading zero or sign
        /// bytes: 5 gives 00 00 00 05 and -1 gives FF FF FF FF.
        /// </summary>
        public byte[] ConvertToBytes(Int32 inVal)
        {
            int ConvLength = 4;
            byte[] Val_Byte = new byte[ConvLength];

            // big endian format
            Val_Byte[3] = (byte)(inVal & 0xff);
            Val_Byte[2] = (byte)((inVal >> 8) & 0xff);
            Val_Byte[1] = (byte)((inVal >> 16) & 0xff);
            Val_Byte[0] = (byte)((inVal >> 24) & 0xff);

            return Val_Byte;
        }
        /// <summary>
        /// Same layout over eight bytes; 0x0102030405060708 gives 01 02 03 04 05 06 07 08.
        /// </summary>
        public byte[] ConvertToBytes(Int64 inVal)
        {
            int ConvLength = 8;
            byte[] Val_Byte = new byte[ConvLength];

            // big endian format
            Val_Byte[7] = (byte)(inVal & 0xff);
            Val_Byte[6] = (byte)((inVal >> 8) & 0xff);
            Val_Byte[5] = (byte)((inVal >> 16) & 0xff);
            Val_Byte[4] = (byte)((inVal >> 24) & 0xff);
            Val_Byte[3] = (byte)((inVal >> 32) & 0xff);
            Val_Byte[2] = (byte)((inVal >> 40) & 0xff);
            Val_Byte[1] = (byte)((inVal >> 48) & 0xff);
            Val_Byte[0] = (byte)((inVal >> 56) & 0xff);

            return Val_Byte;
        }

        /// <summary>
        /// Builds a single-varbind v1/v2c message in three stages: the version and community header
        /// from a template, a 13-byte PDU header in a scratch array, and the varbind written
        /// straight into m_Message. Returns false for a null or empty OID before any field is
        /// touched.
        /// </summary>
        protected bool CreateV12(string inOid, string inCommunity, uint inVersion, uint inPduType)
        {
            // Template of 7 bytes: a SEQUENCE whose length is filled in later, a one-byte INTEGER
            // holding the version, then the OCTET STRING tag and length for the community.
            byte[] SnmpTmp = { NetSnmpWrapper.ASN_SEQUENCE, 0x00, NetSnmpWrapper.ASN_INTEGER, 0x01, 0x00, NetSnmpWrapper.ASN_OCTET_STR, 0x00 };
            byte[] SnmpMessageTmp = null;
            byte[] SnmpMessage2Tmp = null;
            uint HeadLength = 0;

            uint varBindLength = 0;
            uint numCommunity, namelen, valuelen;
            int cntPtr = 0;

            string[] oids = null;
            byte[] valueTypes = null;
            string[] values = null;

            if (inOid == "" || inOid == null)
            {
                return false;
            }

            m_Enc = System.Text.UTF8Encoding.UTF8;
            m_Community = inCommunity;
            m_Version = inVersion;
            m_PduType = inPduType;

            // Only one varbind is encoded, and its value is fixed to an empty OCTET STRING.
            oids = new string[] { inOid };
            valueTypes = new byte[] { NetSnmpWrapper.ASN_OCTET_STR };
            values = new string[] { "" };

            HeadLength = (uint)SnmpTmp.Length;
            // The community length is counted in characters and stored in one byte, and its UTF-8
            // bytes are written right after the template.
            numCommunity = (uint)inCommunity.Length;

            SnmpTmp[4] = GetSnmpVersion(inVersion);
            SnmpTmp[6] = (byte)numCommunity;

            SnmpMessageTmp = new byte[HeadLength + numCommunity];
            SnmpTmp.CopyTo(SnmpMessageTmp, 0);
            m_Enc.GetBytes(m_Community, 0, (int)numCommunity, SnmpMessageTmp, (int)HeadLength);

            // 13 of the 16 extra bytes hold the PDU header: the tag and length, then request-id,
            // error-status and error-index as one-byte INTEGERs (1, 0, 0), then the varbind-list
            // SEQUENCE tag and length.
            SnmpMessage2Tmp = new byte[HeadLength + numCommunity + 16];
            SnmpMessageTmp.CopyTo(SnmpMessage2Tmp, 0);

            SnmpMessage2Tmp[HeadLength + numCommunity] = (byte)inPduType;
            SnmpMessage2Tmp[HeadLength + numCommunity + 1] = 0;
            SnmpMessage2Tmp[HeadLength + numCommunity + 2] = NetSnmpWrapper.ASN_INTEGER;
            SnmpMessage2Tmp[HeadLength + numCommunity + 3] = 1;
            SnmpMessage2Tmp[HeadLength + numCommunity + 4] = 1;

            // The request-id byte sits 4 bytes past the PDU tag; for community "public" that is
            // offset 7 + 6 + 4 = 17.
            m_RequestIdIndex = (int)(HeadLength + numCommunity) + 4;

            SnmpMessage2Tmp[HeadLength + numCommunity + 5] = NetSnmpWrapper.ASN_INTEGER;
            SnmpMessage2Tmp[HeadLength + numCommunity + 6] = 1;
            SnmpMessage2Tmp[HeadLength + numCommunity + 7] = 0;
            SnmpMessage2Tmp[HeadLength + numCommunity + 8] = NetSnmpWrapper.ASN_INTEGER;
            SnmpMessage2Tmp[HeadLength + numCommunity + 9] = 1;
            SnmpMessage2Tmp[HeadLength + numCommunity + 10] = 0;
            SnmpMessage2Tmp[HeadLength + numCommunity + 11] = NetSnmpWrapper.ASN_SEQUENCE;
            SnmpMessage2Tmp[HeadLength + numCommunity + 12] = 0;

            // cntPtr is the offset of the varbind; for "public" it is 7 + 6 + 13 = 26. The 6 added
            // to the two sizes covers the tag and length bytes of the varbind SEQUENCE, the OID
            // and the value.
            cntPtr = (int)(HeadLength + numCommunity + 13);
            varBindLength = varBindLength + NetSnmpWrapper.GetBERFormatTypeSize(valueTypes[0], values[0]) + NetSnmpWrapper.GetBERFormatNameSize(oids[0]) + 6;

            // The outer length leaves out its own tag and length byte. The PDU length is 9 bytes
            // for the three INTEGERs, plus 2 for the varbind-list header, plus the varbind.
            SnmpMessage2Tmp[1] = (byte)((uint)cntPtr + varBindLength - 2);
            SnmpMessage2Tmp[HeadLength + numCommunity + 1] = (byte)(11 + varBindLength);
            SnmpMessage2Tmp[HeadLength + numCommunity + 12] = (byte)varBindLength;

            m_Message = new byte[(uint)cntPtr + varBindLength];
            SnmpMessage2Tmp.CopyTo(m_Message, 0);

            m_MessageLength = (uint)cntPtr + varBindLength;

            namelen = 0;
            valuelen = 0;
            // Varbind layout: SEQUENCE, the OID tag and length, the OID content from
            // CreateOidbytes, then a value tag that starts as NULL.
            m_Message[cntPtr] = NetSnmpWrapper.ASN_SEQUENCE;
            m_Message[cntPtr + 1] = 0;
            m_Message[cntPtr + 2] = NetSnmpWrapper.ASN_OBJECT_ID;
            m_Message[cntPtr + 3] = (byte)NetSnmpWrapper.GetBERFormatNameSize((oids[0]));
            byte[] oidBytes = CreateOidbytes(oids[0]);
            namelen = (uint)oidBytes.Length;
            oidBytes.CopyTo(m_Message, cntPtr + 4);
            m_Message[cntPtr + 4 + (int)namelen] = NetSnmpWrapper.ASN_NULL;
            m_Message[cntPtr + 4 + (int)namelen + 1] = (byte)NetSnmpWrapper.GetBERFormatTypeSize(valueTypes[0], values[0]);

            // Only a non-zero value size replaces the NULL tag with the tag from GetValueType and
            // copies the value bytes after its length byte.
            if (NetSnmpWrapper.GetBERFormatTypeSize(valueTypes[0], values[0]) > 0)
            {
                m_Message[cntPtr + 4 + (int)namelen] = GetValueType(valueTypes[0]);
                byte[] valueBytes = CreateValueBytes(valueTypes[0], values[0]);
                valuelen = (uint)valueBytes.Length;
                valueBytes.CopyTo(m_Message, cntPtr + 4 + (int)namelen + 2);
            }

            // The varbind length uses the byte counts actually written: the OID content plus the
            // value content plus 2 header bytes for each.
            m_Message[cntPtr + 1] = (byte)(namelen + 2 + (valuelen + 2));

            return true;
        }


        /// <summary>
        /// Builds a v3 message: version 3, the global-header and security-parameter byte blocks,
        /// then a scoped PDU of context engine ID, context name and a PDU with at most one varbind,
        /// whose value is NULL-typed and empty. Returns false when either context string exceeds
        /// 128 characters, after m_Enc and m_Version are already set.
        /// </summary>
        protected bool CreateV3(string inOid, SnmpV3MessageGlobalHeader inMessageGlobalHeader, SnmpV3MessageSecurityParameters inMessageSecurityParameters,ushort inRequestID,string inContextEngineID, string inContextName,uint inPduType)
        {
            int len = 0;
            int msglen = 0;
            byte[] msgtmp = null;
            byte[] msg2tmp = null;
            byte[] data = null;
            string oid = null;
            string val = null;
            byte type = 0;
	        m_Enc = System.Text.UTF8Encoding.UTF8;
	        oid = inOid;
	        type = NetSnmpWrapper.ASN_NULL;
	        val = "";
	        m_Version = 3;
	        byte[] globalHeaderData = inMessageGlobalHeader.m_Data;
            byte[] securityParametersData = inMessageSecurityParameters.m_Data;
            // The two blocks are joined in this order and placed directly after the version
            // INTEGER.
            byte[] Data = new byte[globalHeaderData.Length + securityParametersData.Length];
            System.Array.Copy(globalHeaderData, 0, Data, 0, globalHeaderData.Length);
            System.Array.Copy(securityParametersData, 0, Data, globalHeaderData.Length, securityParametersData.Length);

            byte[] EngineID = null;

            // Each context string becomes an OCTET STRING TLV with a one-byte length counted in
            // characters.
            len = inContextEngineID.Length;
            if (len > 128)
            {
                return (false);
            }
            EngineID = new byte[len + 2];
            EngineID[0] = NetSnmpWrapper.ASN_OCTET_STR;
            EngineID[1] = (byte)len;
            data = m_Enc.GetBytes(inContextEngineID);
            System.Array.Copy(data, 0, EngineID, 2, len);

            byte[] ContextName = null;
            len = inContextName.Length;
            if (len > 128)
            {
                return (false);
            }
            ContextName = new byte[len + 2];
            ContextName[0] = NetSnmpWrapper.ASN_OCTET_STR;
            ContextName[1] = (byte)len;
            data = m_Enc.GetBytes(inContextName);
            System.Array.Copy(data, 0, ContextName, 2, len);

            // 全長取得処理
            int HeaderLength = 0;
            int Header2Length = 0;
            // Sized exactly for the outer SEQUENCE header, the 3-byte version INTEGER, the two
            // header blocks, the scoped-PDU SEQUENCE header and the two context TLVs.
            msgtmp = new byte[5 + Data.Length + 2 + EngineID.Length + ContextName.Length];
            
            
            msgtmp[0] = NetSnmpWrapper.ASN_SEQUENCE;
            msgtmp[1] = 0x00;
            msgtmp[2] = NetSnmpWrapper.ASN_INTEGER;
            msgtmp[3] = 1;
            msgtmp[4] = 3;
            System.Array.Copy(Data, 0, msgtmp, 5, Data.Length);
            HeaderLength += 5 + Data.Length;
            msgtmp[HeaderLength] = NetSnmpWrapper.ASN_SEQUENCE;
            // The scoped-PDU length starts as the size of the two context TLVs; Header2Length
            // keeps this byte's offset so the PDU size can be added to it later.
            msgtmp[HeaderLength + 1] = (byte)(EngineID.Length + ContextName.Length);
            Header2Length = HeaderLength + 1;
            System.Array.Copy(EngineID, 0, msgtmp, HeaderLength + 2, EngineID.Length);
            System.Array.Copy(ContextName, 0, msgtmp, HeaderLength + 2 + EngineID.Length, ContextName.Length);
            HeaderLength += 2 + EngineID.Length + ContextName.Length;

            // The PDU header takes 14 bytes: the tag and length, a two-byte request-id INTEGER,
            // the error-status and error-index INTEGERs, and the varbind-list header.
            len = msgtmp.Length;
            if (oid == null || oid == "")
            {
                msg2tmp = new byte[len + 14];
            }
            else
            {
                msg2tmp = new byte[len + 17];
            }
            System.Array.Copy(msgtmp, 0, msg2tmp, 0, len);
            msg2tmp[len] = (byte)inPduType;
            msg2tmp[len + 1] = 0x00;
            msg2tmp[len + 2] = NetSnmpWrapper.ASN_INTEGER;
            msg2tmp[len + 3] = 2;
            // The request-id is two big-endian bytes, for example 0x1234 is written as 12 34.
            // m_RequestIdIndex points at the high byte. A leading zero is added at the end.
            msg2tmp[len + 4] = (byte)((inRequestID >> 8) & 0xff);
            msg2tmp[len + 5] = (byte)(inRequestID & 0xff);
            m_RequestIdIndex = len + (4);
            msg2tmp[len + 6] = NetSnmpWrapper.ASN_INTEGER;
            msg2tmp[len + 7] = 1;
            msg2tmp[len + 8] = 0x00;
            msg2tmp[len + 9] = NetSnmpWrapper.ASN_INTEGER;
            msg2tmp[len + 10] = 1;
            msg2tmp[len + 11] = 0x00;
            msg2tmp[len + 12] = NetSnmpWrapper.ASN_SEQUENCE;
            // msglen is still 0 here; this byte is written again once the varbind size is known.
            msg2tmp[len + 13] = (byte)msglen;

            HeaderLength = len + 14;

            // Without an OID the PDU holds an empty varbind list, so its length is 12 (4 + 3 + 3 +
            // 2), and the scoped PDU grows by 14: the PDU's 12 plus its tag and length bytes.
            if(oid == null || oid == "")
            {
                msglen = 0;
                    m_Message = new byte[(HeaderLength + msglen)];
                msg2tmp[len + 1] = (byte)(12 + msglen);
                msg2tmp.CopyTo(m_Message, 0);
                m_Message[Header2Length] += (byte)(3 + (msglen + 11));
                m_Message[1] = (byte)(HeaderLength - 2);
            }
            else
            {
                // The varbind value is NULL with empty text, so its size comes from
                // GetBERFormatTypeSize for that pair.
                uint tmpval = NetSnmpWrapper.GetBERFormatTypeSize(type, val);
                uint tmpname = NetSnmpWrapper.GetBERFormatNameSize((oid));

                // メッセージ長（全長＋SEQUENCEの分）を計算
                msglen = msglen + (int)tmpval + (int)tmpname + 6;
                msg2tmp[len + 13] = (byte)msglen;
                msg2tmp[len + 1] = (byte)(12 + msglen);

                    m_Message = new byte[(HeaderLength + msglen)];
                msg2tmp.CopyTo(m_Message, 0);
                    m_MessageLength = (uint)(HeaderLength + msglen);

                uint namelen = 0;
                uint valuelen = 0;
                // The varbind is laid out as in CreateV12, starting right after the 14-byte PDU
                // header.
                m_Message[HeaderLength + 0] = NetSnmpWrapper.ASN_SEQUENCE;
                m_Message[HeaderLength + 1] = 0x00;
                m_Message[HeaderLength + 2] = NetSnmpWrapper.ASN_OBJECT_ID;
                m_Message[HeaderLength + 3] = (byte)NetSnmpWrapper.GetBERFormatNameSize((oid));
                byte[] oidBytes = CreateOidbytes(oid);
                namelen = (uint)oidBytes.Length;
                oidBytes.CopyTo(m_Message, (HeaderLength + 4));
                m_Message[HeaderLength + 4 + (int)namelen] = NetSnmpWrapper.ASN_NULL;
                m_Message[HeaderLength + 4 + (int)namelen + 1] = (byte)NetSnmpWrapper.GetBERFormatTypeSize(type, val);

                if (NetSnmpWrapper.GetBERFormatTypeSize(type, val) > 0)
                {

                    m_Message[HeaderLength + 4 + (int)namelen] = GetValueType(type);
                    byte[] valueBytes = CreateValueBytes(type, val);
                    valuelen = (uint)valueBytes.Length;
                    valueBytes.CopyTo(m_Message, HeaderLength + 4 + (int)namelen + 2);
                }

                m_Message[HeaderLength + 1] = (byte)(namelen + 2 + (valuelen + 2));
                // The scoped PDU grows by the whole PDU: its 2 header bytes plus 12 plus msglen.
                m_Message[Header2Length] += (byte)(msglen + 14);
                // HeaderLength becomes the full message size, counted from the bytes actually
                // written, and the outer length is that size minus its own 2 header bytes.
                HeaderLength = HeaderLength + (int)namelen + 2 + (int)valuelen + 2 + 2;
                m_Message[1] = (byte)(HeaderLength - 2);
            }

            // A request-id of 0x8000 and above takes a leading zero so that it stays positive,
            // which adds one byte to the PDU, the scoped PDU and the message.
            if (inRequestID > 0x7fff)
            {
                byte[] message = new byte[m_Message.Length + 1];
                // Bytes up to the request-id length byte stay in place, the rest move up by one,
                // and the gap left at len + 4 stays zero: id 0x9ABC goes from 02 02 9A BC to 02 03
                // 00 9A BC.
                Array.Copy(m_Message, 0, message, 0, len + 4);
                Array.Copy(m_Message, len + 4, message, len + 5, m_Message.Length - len - 4);
                message[len + 3] = 3;
                message[len + 1]++;
                message[Header2Length]++;
                message[1]++;
                m_Message = message;
                m_MessageLength = (uint)message.Length;
                // The index moves past the zero byte to the high byte of the id.
                m_RequestIdIndex++;
            }

            return true;
        }

    }
}
