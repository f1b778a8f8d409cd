using System;
using System.Runtime.InteropServices;

namespace DRADEVIO.OpenAPISDK.NetSnmp
{
    /// <summary>
    /// array of 64 bits, represented as high and low 32 bit unions
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct ULarge_Integer
    {
        /// <summary>
        /// union part of the structure
        /// </summary>
        [FieldOffset(0)]
        public U u;

        /// <summary>
        /// Large integer
        /// </summary>
        [FieldOffset(0)]
        public long QuadPart;


        /// <summary>
        /// union for high and low part of 64 bit number
        /// </summary>
        public struct U
        {
            /// <summary>
            /// Lower 32 bits
            /// </summary>
            public uint LowPart;

            /// <summary>
            /// Higher 32 bits
            /// </summary>
            public uint HighPart;
        }
    }

    /// <summary>
    /// SNMP protocol messages types
    /// </summary>
    public enum EnumNETSNMP_MSG
    {
        /// <summary>
        /// SNMP get message
        /// </summary>
        SNMP_MSG_GET = (0xA0),

        /// <summary>
        /// SNMP Getnext message
        /// </summary>
        SNMP_MSG_GETNEXT = (0xA1),

        /// <summary>
        /// SNMP response message
        /// </summary>
        SNMP_MSG_RESPONSE = (0xA2),

        /// <summary>
        /// SNMP Set message
        /// </summary>
        SNMP_MSG_SET = (0xA3),

        /// <summary>
        /// SNMP Trap message
        /// </summary>
        SNMP_MSG_TRAP = (0xA4),

        /// <summary>
        /// SNMP GetBulk
        /// </summary>
        SNMP_MSG_GETBULK = (0xA5),

        /// <summary>
        /// SNMP Inform
        /// </summary>
        SNMP_MSG_INFORM = (0xA6),

        /// <summary>
        /// SNMP trap v2
        /// </summary>
        SNMP_MSG_TRAP2 = (0xA7),

        /// <summary>
        /// SNMP report message
        /// </summary>
        SNMP_MSG_REPORT = (0xA8),

        /// <summary>
        /// SNMP internal set begin
        /// </summary>
        SNMP_MSG_INTERNAL_SET_BEGIN = (-1),

        /// <summary>
        /// SNMP internal set reserve 1
        /// </summary>
        SNMP_MSG_INTERNAL_SET_RESERVE1 = (0),

        /// <summary>
        /// SNMP internal set reserve 2
        /// </summary>
        SNMP_MSG_INTERNAL_SET_RESERVE2 = (1),

        /// <summary>
        /// SNMP internal set action
        /// </summary>
        SNMP_MSG_INTERNAL_SET_ACTION = (2),

        /// <summary>
        /// SNMP internal set commit
        /// </summary>
        SNMP_MSG_INTERNAL_SET_COMMIT = (3),

        /// <summary>
        /// SNMP internal set free
        /// </summary>
        SNMP_MSG_INTERNAL_SET_FREE = (4),

        /// <summary>
        /// SNMP internal set undo
        /// </summary>
        SNMP_MSG_INTERNAL_SET_UNDO = (5),

        /// <summary>
        /// SNMP internal set max
        /// </summary>
        SNMP_MSG_INTERNAL_SET_MAX = (6),

        /// <summary>
        /// SNMP internal check value
        /// </summary>
        SNMP_MSG_INTERNAL_CHECK_VALUE = (17),

        /// <summary>
        /// SNMP internal row create
        /// </summary>
        SNMP_MSG_INTERNAL_ROW_CREATE = (18),

        /// <summary>
        /// SNMP internal undo setup
        /// </summary>
        SNMP_MSG_INTERNAL_UNDO_SETUP = (19),

        /// <summary>
        /// SNMP internal set value 
        /// </summary>
        SNMP_MSG_INTERNAL_SET_VALUE = (20),

        /// <summary>
        /// SNMP internal check consistency
        /// </summary>
        SNMP_MSG_INTERNAL_CHECK_CONSISTENCY = (21),

        /// <summary>
        /// SNMP internal undo set
        /// </summary>
        SNMP_MSG_INTERNAL_UNDO_SET = (22),

        /// <summary>
        /// SNMP internal commit
        /// </summary>
        SNMP_MSG_INTERNAL_COMMIT = (23),

        /// <summary>
        /// SNMP internal undo commit
        /// </summary>
        SNMP_MSG_INTERNAL_UNDO_COMMIT = (24),

        /// <summary>
        /// SNMP internal irreversible commit
        /// </summary>
        SNMP_MSG_INTERNAL_IRREVERSIBLE_COMMIT = (25),

        /// <summary>
        /// SNMP internal undo cleanup
        /// </summary>
        SNMP_MSG_INTERNAL_UNDO_CLEANUP = (26),

        /// <summary>
        /// SNMP internal pre request
        /// </summary>
        SNMP_MSG_INTERNAL_PRE_REQUEST = (128),

        /// <summary>
        /// SNMP internal object lookup
        /// </summary>
        SNMP_MSG_INTERNAL_OBJECT_LOOKUP = (129),

        /// <summary>
        /// SNMP internal post request
        /// </summary>
        SNMP_MSG_INTERNAL_POST_REQUEST = (130),

        /// <summary>
        /// SNMP internal stash
        /// </summary>
        SNMP_MSG_INTERNAL_GET_STASH = (131) 
    }

    /// <summary>
    /// Error Values
    /// </summary>
    public enum EnumNETSNMP_RETURNVALUE
    {
        /// <summary>
        /// no error
        /// </summary>
        SNMPERR_SUCCESS  = (0),

        /// <summary>
        /// generic error
        /// </summary>
        SNMPERR_GENERR = -1,

        /// <summary>
        /// bad local port
        /// </summary>
        SNMPERR_BAD_LOCPORT = -2,

        /// <summary>
        /// invalid address
        /// </summary>
        SNMPERR_BAD_ADDRESS = -3,

        /// <summary>
        /// internal session error
        /// </summary>
        SNMPERR_BAD_SESSION = -4,

        /// <summary>
        /// message too big
        /// </summary>
        SNMPERR_TOO_LONG = -5,

        /// <summary>
        /// system unable to create a socket
        /// </summary>
        SNMPERR_NO_SOCKET = -6,

        /// <summary>
        /// SNMPv2 detected while expecting SNMP v1
        /// </summary>
        SNMPERR_V2_IN_V1 = -7,

        /// <summary>
        /// SNMPv1 detected while expecting SNMP v2
        /// </summary>
        SNMPERR_V1_IN_V2 = -8,

        /// <summary>
        /// No repeaters error
        /// </summary>
        SNMPERR_BAD_REPEATERS = -9,

        /// <summary>
        /// No repetitions error
        /// </summary>
        SNMPERR_BAD_REPETITIONS = -10,

        /// <summary>
        /// Unable to ASN encode the message
        /// </summary>
        SNMPERR_BAD_ASN1_BUILD = -11,

        /// <summary>
        /// Unable to send the message as faliure occured in sendto method
        /// </summary>
        SNMPERR_BAD_SENDTO = -12,

        /// <summary>
        /// Unable to parse the message
        /// </summary>
        SNMPERR_BAD_PARSE = -13,

        /// <summary>
        /// Bad version encoded in the message
        /// </summary>
        SNMPERR_BAD_VERSION = -14,

        /// <summary>
        /// Bad source party enocded in the message
        /// </summary>
        SNMPERR_BAD_SRC_PARTY = -15,

        /// <summary>
        /// Bad destination party encoded in the message
        /// </summary>
        SNMPERR_BAD_DST_PARTY = -16,

        /// <summary>
        /// bad context encoded
        /// </summary>
        SNMPERR_BAD_CONTEXT = -17,

        /// <summary>
        /// bad community encoded
        /// </summary>
        SNMPERR_BAD_COMMUNITY = -18,

        /// <summary>
        /// no auth with privacy
        /// </summary>
        SNMPERR_NOAUTH_DESPRIV = -19,

        /// <summary>
        /// bad or missing access control list
        /// </summary>
        SNMPERR_BAD_ACL = -20,

        /// <summary>
        /// bad or missing party
        /// </summary>
        SNMPERR_BAD_PARTY = -21,

        /// <summary>
        /// unable to abort the operation
        /// </summary>
        SNMPERR_ABORT = -22,

        /// <summary>
        /// unknown PDU type
        /// </summary>
        SNMPERR_UNKNOWN_PDU = -23,

        /// <summary>
        /// Transaction timed out
        /// </summary>
        SNMPERR_TIMEOUT = -24,

        /// <summary>
        /// Unable to read the message as recvfrom faliure occured
        /// </summary>
        SNMPERR_BAD_RECVFROM = -25,
        /* errors noticed by the client */
        /// <summary>
        /// bad snmpv3 engine id encoded
        /// </summary>
        SNMPERR_BAD_ENG_ID = -26,

        /// <summary>
        /// bad snmpv3 username specified
        /// </summary>
        SNMPERR_BAD_SEC_NAME = -27,

        /// <summary>
        /// bad security level for snmpv3 user specified
        /// </summary>
        SNMPERR_BAD_SEC_LEVEL = -28,

        /// <summary>
        /// error occured during ASN parsing
        /// </summary>
        SNMPERR_ASN_PARSE_ERR = -29,

        /// <summary>
        /// unknown security model
        /// </summary>
        SNMPERR_UNKNOWN_SEC_MODEL = -30,
        
        /// <summary>
        /// invalid message
        /// </summary>
        SNMPERR_INVALID_MSG = -31,
        /// <summary>
        /// unknown engine id
        /// </summary>
        SNMPERR_UNKNOWN_ENG_ID = -32,

        /// <summary>
        /// unknown username
        /// </summary>
        SNMPERR_UNKNOWN_USER_NAME = -33,

        /// <summary>
        /// unsupported security level
        /// </summary>
        SNMPERR_UNSUPPORTED_SEC_LEVEL = -34,

        /// <summary>
        /// authentication failure
        /// </summary>
        SNMPERR_AUTHENTICATION_FAILURE = -35,

        /// <summary>
        /// not in time window
        /// </summary>
        SNMPERR_NOT_IN_TIME_WINDOW = -36,

        /// <summary>
        /// decryption error
        /// </summary>
        SNMPERR_DECRYPTION_ERR = -37,

        /// <summary>
        /// general sc failure
        /// </summary>
        SNMPERR_SC_GENERAL_FAILURE = -38,

        /// <summary>
        /// sc subsystem not configured
        /// </summary>
        SNMPERR_SC_NOT_CONFIGURED = -39,

        /// <summary>
        /// key tools not available
        /// </summary>
        SNMPERR_KT_NOT_AVAILABLE = -40,

        /// <summary>
        /// unknown report
        /// </summary>
        SNMPERR_UNKNOWN_REPORT = -41,
        /* new usm errors */
        /// <summary>
        /// a USM generic error
        /// </summary>
        SNMPERR_USM_GENERICERROR = -42,

        /// <summary>
        /// a USM bad security name
        /// </summary>
        SNMPERR_USM_UNKNOWNSECURITYNAME = -43,

        /// <summary>
        /// a USM unsupported security level
        /// </summary>
        SNMPERR_USM_UNSUPPORTEDSECURITYLEVEL = -44,

        /// <summary>
        /// encryption error
        /// </summary>
        SNMPERR_USM_ENCRYPTIONERROR = -45,

        /// <summary>
        /// authentication failure
        /// </summary>
        SNMPERR_USM_AUTHENTICATIONFAILURE = -46,

        /// <summary>
        /// parsing failed
        /// </summary>
        SNMPERR_USM_PARSEERROR = -47,

        /// <summary>
        /// USM unknown engine ID
        /// </summary>
        SNMPERR_USM_UNKNOWNENGINEID      = -48,

        /// <summary>
        /// USM not in time window
        /// </summary>
        SNMPERR_USM_NOTINTIMEWINDOW      = -49,

        /// <summary>
        /// USM decryption error
        /// </summary>
        SNMPERR_USM_DECRYPTIONERROR      = -50,

        /// <summary>
        /// Unable to locate mib file
        /// </summary>
        SNMPERR_NOMIB                    = -51,

        /// <summary>
        /// Range Error
        /// </summary>
        SNMPERR_RANGE                    = -52,

        /// <summary>
        /// max subid specification
        /// </summary>
        SNMPERR_MAX_SUBID                = -53,

        /// <summary>
        /// the sub id is bad
        /// </summary>
        SNMPERR_BAD_SUBID                = -54,

        /// <summary>
        /// OID is too long
        /// </summary>
        SNMPERR_LONG_OID                 = -55,

        /// <summary>
        /// Object Id is bad
        /// </summary>
        SNMPERR_BAD_NAME                 = -56,

        /// <summary>
        /// bad value
        /// </summary>
        SNMPERR_VALUE                    = -57,

        /// <summary>
        /// oid not currently defined in MIB
        /// </summary>  
        SNMPERR_UNKNOWN_OBJID            = -58,

        /// <summary>
        /// message does not contain a valid PDU
        /// </summary>
        SNMPERR_NULL_PDU                 = -59,

        /// <summary>
        /// message does not contain any variables
        /// </summary>
        SNMPERR_NO_VARS                  = -60,

        /// <summary>
        /// variable has bad type
        /// </summary>
        SNMPERR_VAR_TYPE                 = -61,

        /// <summary>
        /// memory allocation failed
        /// </summary>
        SNMPERR_MALLOC                   = -62,

        /// <summary>
        /// Kerberos error
        /// </summary>
        SNMPERR_KRB5                     = -63,
        /// <summary>
        /// SNMPERR_MAX shares the value -63 with SNMPERR_KRB5, so it marks the lowest defined error
        /// code rather than a distinct error. A range check on a returned code holds it between
        /// SNMPERR_MAX and SNMPERR_SUCCESS, that is, from -63 up to 0. Because both names map to
        /// the same number, converting -63 back to a name, as ToString or Enum.GetName do, may give
        /// either SNMPERR_KRB5 or SNMPERR_MAX. Code that switches on these values must not list
        /// both as separate cases, since the compiler rejects duplicate case labels. If a new error
        /// code is added below -63, this value has to move down with it, or any range check built
        /// on it will reject the new code as out of range. Every code other than SNMPERR_SUCCESS is
        /// negative, so a caller can treat any value below zero as a failure without naming each
        /// one. The underlying type is int, so a raw return value casts straight in, and a number
        /// that matches no member still converts without error; Enum.IsDefined is needed to tell a
        /// known code from an unknown one.
        /// </summary>
        SNMPERR_MAX                      = (-63) 
    }

    /// <summary>
    /// ASN 1 Tags for conversions
    /// </summary>
    public enum EnumSnmpTag : byte
    {
        /// <summary>
        /// ASN1 integer
        /// </summary>
        INTEGER     = (0x02),

        /// <summary>
        /// ASN1 octect string
        /// </summary>
        OCTETSTRING = (0x04),

        /// <summary>
        /// ASN1 Null type
        /// </summary>
        ASNnull        = (0x05),

        /// <summary>
        /// object identifier
        /// </summary>
        OBJECTID    = (0x06),

        /// <summary>
        /// ASN1 TYPE sequence
        /// </summary>
        SEQUENCE    = (0x30),

        /// <summary>
        /// IP v4 Address
        /// </summary>
        IpAddress   = (0x40),  /* size of 4 */
        
        /// <summary>
        /// 32 bit counter
        /// </summary>
        Counter      = (0x41), /* really a 32bit number, but defined as
                                     different for SMI */
               
        /// <summary>
        /// 32 bit gauge
        /// </summary>
        Gauge       = (0x42), /* really a 32bit number, but defined as
                                     different for SMI */

        /// <summary>
        /// Timer ticks
        /// </summary>
        TimeTicks   = (0x43),

        /// <summary>
        /// PDU Type
        /// </summary>
        GET         = (0xA0),

        /// <summary>
        /// PDU Type
        /// </summary>
        GetNext     = (0xA1),

        /// <summary>
        /// PDU Type
        /// </summary>
        GetResponse = (0xA2),

        /// <summary>
        /// PDU Type
        /// </summary>
        SET         = (0xA3),

        /// <summary>
        /// PDU Type
        /// </summary>
        TRAP        = (0xA4)
    }

    /// <summary>
    /// Asn message class
    /// </summary>
    public enum EnumNETSNMP_ASNTYPE : byte
    {
        /// <summary>
        /// ASN BOOLEAN
        /// </summary>
        ASN_BOOLEAN = 0x01,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_INTEGER = 0x02,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_BITS = 0x03,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_OCTETSTRING = 0x04,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_NULL = 0x05,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_OBJECTIDENTIFIER = 0x06,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_INTEGER32 = 0x02,

        // SEQUENCE and SEQUENCE OF use the same tag,
        // and are hence equivalent.

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_SEQUENCE = 0x30,

        /// <summary>
        /// Asn data type
        /// </summary>
        ASN_SEQUENCEOF = 0x30,

        /* more application specific */

        /// <summary>
        /// SMI data type
        /// </summary>
        ASN_IPADDRESS = 0x40,

        /// <summary>
        /// SMI ANS data type
        /// </summary>
        ASN_COUNTER32 = 0x41,

        /// <summary>
        /// SMI ANS data type
        /// </summary>
        ASN_GAUGE32 = 0x42,

        /// <summary>
        /// SMI ANS data type
        /// </summary>
        ASN_TIMETICKS = 0x43,

        /// <summary>
        /// SMI ANS data type
        /// </summary>
        ASN_OPAQUE = 0x44,

        /// <summary>
        /// For encoding 64 bit data
        /// </summary>
        ASN_COUNTER64 = 0x46,

        /// <summary>
        /// For encoding 32 bit data
        /// </summary>
        ASN_UINTEGER32 = 0x47,

        /// <summary>
        /// SNMPv2 data type
        /// </summary>
        ASN_SET = 0x11,

        /* general based on length */

        /// <summary>
        /// Tag data
        /// </summary>
        ASN_LONG_LEN = 0x80,

        /* optimized mask */

        /// <summary>
        /// Tag data
        /// </summary>
        ASN_EXTENSION_ID = 0x1F,

        /// <summary>
        /// Tag data
        /// </summary>
        ASN_BIT8 = 0x80/* 10000000 */
    }

    
    /// <summary>
    /// Enum for SNMP version encoding
    /// </summary>
    public enum EnumNETSNMP_VERSION
    {
        /// <summary>
        /// SNMP Version1
        /// </summary>
        SNMP_VERSION_1 = (0),

        /// <summary>
        /// SNMP Version 2
        /// </summary>
        SNMP_VERSION_2c= (1),

        /* historic versions*/

        /// <summary>
        /// SNMP version 2u
        /// </summary>
        SNMP_VERSION_2u= (2),

        /// <summary>
        /// SNMP version 3
        /// </summary>
        SNMP_VERSION_3= (3),

        /// <summary>
        /// Old SNMP version sec
        /// </summary>
        SNMP_VERSION_sec = (128),

        /// <summary>
        /// Old SNMP version 2p
        /// </summary>
        SNMP_VERSION_2p = (129),

        /// <summary>
        /// Old SNMP version 2*
        /// </summary>
        SNMP_VERSION_2star = (130)
    }
}
