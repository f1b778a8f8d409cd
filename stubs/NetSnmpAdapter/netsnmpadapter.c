/* Stand-in for the native SNMP adapter "netsnmpadapter" that DRADEVIO.OpenAPISDK's NetSnmpWrapper imports: only the entry points
 * its callers reach, each handing the SNMP work to Debian's net-snmp library (libsnmp). A session goes to one host
 * and port; a request is one GET or GETNEXT for one OID and returns the reply's variable, which the accessors read
 * and FreeVarBind frees. The two size functions give the BER length of an OID and of a value, as SnmpMessage
 * builds its broadcast packet with them. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <net-snmp/net-snmp-config.h>
#include <net-snmp/net-snmp-includes.h>

static int initialized = 0;

void *SnmpSessionOpen(const char *hostName, unsigned short portNo, int version, int timeout, int retry,
                      const char *community, const char *contextEngineID, int contextEngineIDLen,
                      const char *contextName, const char *securityEngineID, int securityEngineIDLen,
                      const char *securityName, int securityAuthProtocolID, int securityPrivProtocolID,
                      int securityModel, int securityLevel, const char *authPassphrase, const char *privPassphrase)
{
    netsnmp_session session;
    char peer[300];
    if (!initialized) {
        setenv("MIBS", "", 1);
        init_snmp("netsnmpadapter");
        initialized = 1;
    }
    snmp_sess_init(&session);
    snprintf(peer, sizeof(peer), "%s:%u", hostName, portNo);
    session.peername = peer;
    session.version = version;
    session.timeout = (long)timeout * 1000;
    session.retries = retry;
    if (version == SNMP_VERSION_3) {
        session.securityName = (char *)(securityName ? securityName : "");
        session.securityNameLen = strlen(session.securityName);
        session.contextName = (char *)(contextName ? contextName : "");
        session.contextNameLen = strlen(session.contextName);
        session.securityModel = securityModel;
        session.securityLevel = securityLevel;
    } else {
        session.community = (u_char *)(community ? community : "");
        session.community_len = strlen((char *)session.community);
    }
    return snmp_sess_open(&session);
}

void SnmpSessionClose(void *session)
{
    snmp_sess_close(session);
}

netsnmp_variable_list *SnmpRequest(void *session, int pduType, const char *oidText, unsigned char type,
                                   const char *value, int *outStatus)
{
    oid name[MAX_OID_LEN];
    size_t nameLen = MAX_OID_LEN;
    netsnmp_pdu *pdu, *response = NULL;
    netsnmp_variable_list *var = NULL;
    if (!read_objid(oidText, name, &nameLen))
        return NULL;
    pdu = snmp_pdu_create(pduType);
    snmp_add_null_var(pdu, name, nameLen);
    if (snmp_sess_synch_response(session, pdu, &response) == STAT_SUCCESS && response != NULL) {
        *outStatus = (int)response->errstat;
        var = response->variables;
        response->variables = NULL;
    }
    if (response != NULL)
        snmp_free_pdu(response);
    return var;
}

void FreeVarBind(netsnmp_variable_list *var)
{
    snmp_free_varbind(var);
}

/* Copies text into the caller's buffer of *len characters; *len comes back as the text's length. */
static int CopyText(const char *text, char *buffer, int *len)
{
    int n = (int)strlen(text);
    if (*len <= 0)
        return 0;
    if (n >= *len)
        n = *len - 1;
    memcpy(buffer, text, n);
    buffer[n] = '\0';
    *len = n;
    return 1;
}

static void OidText(const oid *name, size_t length, char *text, size_t size)
{
    size_t used = 0, i;
    text[0] = '\0';
    for (i = 0; i < length && used < size; i++)
        used += snprintf(text + used, size - used, i == 0 ? "%lu" : ".%lu", (unsigned long)name[i]);
}

int GetOidString(netsnmp_variable_list *var, char *buffer, int *len)
{
    char text[MAX_OID_LEN * 12];
    OidText(var->name, var->name_length, text, sizeof(text));
    return CopyText(text, buffer, len);
}

/* Text types as they are; a value with bytes that are not printable text (a MAC address) as hex octets. */
int GetAsnValueString(netsnmp_variable_list *var, char *buffer, int *len)
{
    char text[MAX_OID_LEN * 12];
    size_t i, printable = 1;
    if (var->type == ASN_OBJECT_ID) {
        OidText(var->val.objid, var->val_len / sizeof(oid), text, sizeof(text));
    } else if (var->type == ASN_IPADDRESS && var->val_len == 4) {
        snprintf(text, sizeof(text), "%u.%u.%u.%u", var->val.string[0], var->val.string[1], var->val.string[2],
                 var->val.string[3]);
    } else {
        for (i = 0; i < var->val_len; i++)
            if (!isprint(var->val.string[i]) && !isspace(var->val.string[i]))
                printable = 0;
        if (printable && var->val_len < sizeof(text)) {
            memcpy(text, var->val.string, var->val_len);
            text[var->val_len] = '\0';
        } else {
            text[0] = '\0';
            for (i = 0; i < var->val_len && i * 2 + 2 < sizeof(text); i++)
                sprintf(text + i * 2, "%02X", var->val.string[i]);
        }
    }
    return CopyText(text, buffer, len);
}

int GetAsnValueRawNative(netsnmp_variable_list *var, unsigned char *buffer, int *len)
{
    int n = (int)var->val_len;
    if (n > *len)
        n = *len;
    memcpy(buffer, var->val.string, n);
    *len = n;
    return 1;
}

int GetAsnValueInteger(netsnmp_variable_list *var)
{
    return (int)*var->val.integer;
}

unsigned char GetAsnValueType(netsnmp_variable_list *var)
{
    return var->type;
}

/* BER content length of a dotted OID: its first two parts make one subidentifier, each of 7 bits a byte. */
unsigned int GetBERFormatNameSize(const char *oidText)
{
    unsigned long sub, first = 0;
    unsigned int size = 0, count = 0;
    char *end;
    while (*oidText != '\0') {
        if (*oidText == '.') {
            oidText++;
            continue;
        }
        sub = strtoul(oidText, &end, 10);
        if (end == oidText)
            break;
        oidText = end;
        if (++count == 1) {
            first = sub;
            continue;
        }
        if (count == 2)
            sub += first * 40;
        do {
            size++;
            sub >>= 7;
        } while (sub != 0);
    }
    return size;
}

/* BER content length of a value as SnmpMessage writes it: integers in 4 bytes, Counter64 in 8, NULL empty,
 * an OID as its subidentifiers, text as its characters. */
unsigned int GetBERFormatTypeSize(unsigned char type, const char *value)
{
    switch (type) {
    case ASN_NULL:
        return 0;
    case ASN_INTEGER:
    case ASN_COUNTER:
    case ASN_GAUGE:
    case ASN_TIMETICKS:
        return 4;
    case ASN_COUNTER64:
        return 8;
    case ASN_OBJECT_ID:
        return GetBERFormatNameSize(value);
    default:
        return value ? (unsigned int)strlen(value) : 0;
    }
}
