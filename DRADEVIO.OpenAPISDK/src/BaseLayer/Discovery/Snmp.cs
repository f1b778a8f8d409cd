/*
 * Discovers SNMP devices on a network and queries single devices through a native SNMP session
 * wrapper. Broadcast starts one worker thread per broadcast address, and each worker sends one
 * SNMP GET datagram. Each reply goes to CreateSearchInfoCallback, which opens a session back to
 * the sender, reads its MAC address with GetMacAddress, adds the device to the shared list and may
 * raise SearchCallback. A run is tracked by a running flag, a count of live workers, a shared
 * ManualResetEvent and a per-run timeout object, and it ends when the last worker clears it;
 * BroadcastCancel and the timeout stop the receive loops. PingExistDevice, PingCheckOids,
 * PingCheckOidsRaw and PingGetOidList each open a session to one address, send GET or GETNEXT
 * requests and close it again, in both a community (version 1) and a user/context (version 3)
 * form. Every native session in the class is opened and used while m_MutexSnmp is held.
 */
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.NetSnmp;
using System;
using System.Collections;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Snmp通信をするクラスです。
    /// </summary>
    /// <remarks>
    /// Snmp通信をする機能を提供します。
    /// </remarks>
    public class Snmp {
        /// <summary>
        /// These numbers are passed to SnmpSessionOpen as the SNMP version: community-based
        /// sessions in this class pass Version1 (0) and user/context-based sessions pass Version3
        /// (3).
        /// </summary>
        private enum eSnmpVersion {
            Version1 = 0,
            Version2 = 1,
            Version3 = 3
        };

        /// <summary>
        /// One candidate interface found in GetMacAddress's first walk: its ifType value and, after
        /// trimming, the single-character interface index that the second phase appends to the
        /// ifPhysAddress OID.
        /// </summary>
        private struct InterfaceList {
            public int iftype;
            public String ifoid;
        }

        private const string DEFAULT_MACADDRESS = "00.00.00.00.00.00";

        //=============================================================================
        /// 
        /// <summary>コンストラクタ</summary>
        /// <remarks>Snmpオブジェクトを初期化します。
        ///</remarks>
        ///

        public Snmp() {
            // Defaults: port 161, 3 retries, 30000 as the broadcast time, at most 10 broadcast
            // addresses per call and 15000 as the session time. The broadcast time also becomes
            // the socket receive timeout, which the socket API reads as milliseconds. The device
            // list starts as an empty array, which GetDeviceList reports as null.
            m_Log = null;
            m_ThreadCount = 0;
            m_Port = 161;
            m_RetryCount = 3;
            m_BroadCastTime = 30000;
            m_BroadCastAddressMaxNum = 10;
            m_SessionTime = 15000;
            m_CancelFlg = false;
            m_ThreadFlg = false;
            m_DeviceInfoList = new DeviceNetDescription[0];
            // Each Mutex belongs to the thread that waited on it and must be released on that same
            // thread, so every wait and release in this class happen in the same method.
            m_MutexBroadcast = new Mutex();
            m_MutexPingExistDevice = new Mutex();
            m_MutexPingCheckOids = new Mutex();
            m_MutexPingGetOidList = new Mutex();
            m_MutexSnmp = new Mutex();
            // The event starts unsignalled. Broadcast workers block on it, and receive callbacks,
            // BroadcastCancel or other workers set it.
            m_MREvent = new ManualResetEvent(false);
            // Three plain lock objects: one for the worker count, one for the running flag and one
            // for the device list.
            m_ThreadCountLock = new object();
            m_ThreadFlgLock = new object();
            m_DeviceInfoListLock = new object();
            // The host address is looked up while the logger is still null, because a logger can
            // only be attached through Log after construction.
            m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
            m_ScopeIdNum = null;
            m_ScopeIdStr = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// 
        /// <remarks>
        /// UDPポートとリトライ回数、各タイムアウトに対し初期値を設定します。
        /// </remarks>
        /// <param name="port">
        /// UDP受信ポート [0～65535]
        /// </param>
        /// <param name="retryCount">
        /// リトライ回数
        /// </param>
        /// <param name="broadcastTime">
        /// Broadcast探索時のTimeOut
        /// </param>
        /// <param name="sessionTime">
        /// Snmpセッションタイムアウト
        /// </param>
        public Snmp(int port, int retryCount, int broadcastTime, int broadcastAddressMaxNum, int sessionTime)
            :this() {
            // this() has already set every default, so this constructor only checks the values and
            // overwrites them. The port is not range-checked; it is narrowed to ushort below.
            if(retryCount < 0) {
                throw new SdkException("Snmp Parameter Error: retrycount");
            }
            // A negative broadcast time is refused here, although the BroadCastTime setter accepts
            // -1.
            if(broadcastTime < 0) {
                throw new SdkException("Snmp Parameter Error: broadcasttime");
            }
            if (sessionTime < 0) {
                throw new SdkException("Snmp Parameter Error: sessiontime");
            }
            // At least one broadcast address must be allowed, the same lower bound the
            // BroadCastAddressMaxNum setter enforces.
            if (broadcastAddressMaxNum < 1) {
                throw new SdkException("Snmp Parameter Error: broadcastaddressmaxnum");
            }
            // In the default unchecked context the cast keeps only the low 16 bits: 70000 becomes
            // 4464 and -1 becomes 65535.
            m_Port = (ushort)port;
            m_RetryCount = retryCount;
            m_BroadCastTime = broadcastTime;
            m_BroadCastAddressMaxNum = broadcastAddressMaxNum;
            m_SessionTime = sessionTime;
        }

        /// <summary>
        /// OSがWindows7の場合、使用するLAN+機器IPアドレスのスコープIDを数値文字列で指定
        /// </summary>
        /// <remarks>
        /// [素通し] SDKC側でWindows7と判定して、スコープIDの付与する機能を削除しました<br/>
        /// OSがWindows7の場合、使用するLANと機器IPアドレスのスコープIDを数値文字列で指定します。
        /// 数値文字列で指定(例：-1)の場合
        /// </remarks>
        public string ScopeIdNum {
            set { m_ScopeIdNum = value; }
        }

        /// <summary>
        /// OSがWindows7の場合、使用するLAN+機器IPアドレスのスコープIDを階層文字列で指定
        /// </summary>
        /// <remarks>
        /// [素通し] SDKC側でWindows7と判定して、スコープIDの付与する機能を削除しました<br/>
        /// OSがWindows7の場合、使用するLANと機器IPアドレスのスコープIDを文字列で指定します。%で階層化されたLAN+機器IPアドレスのスコープID
        /// </remarks>
        public string ScopeIdStr {
            set { m_ScopeIdStr = value; }
        }

        /// <summary>
        /// ログ出力クラス
        /// </summary>
        /// <remarks>
        /// ログ出力クラスを取得、設定します。
        /// </remarks>
        public LoggingAbstract Log {
            // A null logger turns off logging in this class, because every m_Log call is guarded
            // by a null check.
            get { return m_Log; }
            set { m_Log = value; }
        }

        /// <summary>
        /// SnmpプロトコルがBindするHOSTのIPアドレス設定
        /// </summary>
        /// <remarks>
        /// SnmpプロトコルがBindするHOSTのIPアドレスを設定します。
        /// </remarks>
        public string HostIpAddr {
            get { return m_HostIpAddr; }
            set {
                // The value is parsed only to reject text that is not an IP address, and a null
                // value also fails Parse. The original string is stored, not a normalized form.
                try {
                    IPAddress ipaddr = IPAddress.Parse(value);
                }
                catch(Exception ex) {
                    throw new SdkException("Snmp.HostIpAddr catch Exception", ex);
                }
                m_HostIpAddr = value;
            }
        }

        /// <summary>
        /// UDP受信ポート番号
        /// </summary>
        /// <remarks>
        /// UDP受信ポート番号を取得、設定します。
        /// </remarks>
        public int Port {
            // Both accessors log at debug level, so with a logger attached every read or write of
            // the port leaves a log line.
            get {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port get " + "[" + m_Port.ToString() + "]");
                }
                return m_Port;
            }
            set {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port set " + "[" + value.ToString() + "]");
                }
                // This is the same narrowing as in the constructor: values outside 0 to 65535 wrap
                // around instead of failing.
                m_Port = (ushort)value;
            }
        }

        /// <summary>
        /// リトライ回数
        /// </summary>
        /// <remarks>
        /// リトライ回数を取得、設定します。
        /// </remarks>
        public int RetryCount {
            get {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount get " + "[" + m_RetryCount.ToString() + "]");
                }
                return m_RetryCount;
            }
            set {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount set " + "[" + value.ToString() + "]");
                }
                // Zero is accepted and only negative counts are refused, after a fatal log entry.
                // The value is passed as the retry count to every session opened later.
                if(value < 0) {
                    SdkException sdkException = new SdkException("Snmp.RetryCount Property Error");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.RetryCount Property Error", sdkException);
                    }
                    throw sdkException;
                }
                m_RetryCount = value;
            }
        }

        /// <summary>
        /// Broadcast探索時のTimeout時間
        /// </summary>
        /// <remarks>
        /// Discovery.Broadcast() で探索するタイムアウト時間を取得及び、設定します。
        /// </remarks>
        public int BroadCastTime {
            get {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime get " + "[" + m_BroadCastTime.ToString() + "]");
                }
                return m_BroadCastTime;
            }
            set {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime set " + "[" + value.ToString() + "]");
                }
                // -1 is the lowest value accepted. The value becomes both the per-run timeout
                // given to the timeout object in Broadcast and the socket receive timeout in each
                // worker.
                if(value < -1) {
                    SdkException sdkException = new SdkException("Snmp.BroadCastTime Property Error");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastTime Property Error", sdkException);
                    }
                    throw sdkException;
                }
                m_BroadCastTime = value;
            }
        }

        /// <summary>
        /// Broadcast探索時のBroadCastAddressMaxNum上限を設定
        /// </summary>
        public int BroadCastAddressMaxNum {
            get {
                if (m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum get " + "[" + m_BroadCastAddressMaxNum.ToString() + "]");
                }
                return m_BroadCastAddressMaxNum;
            }
            set {
                if (m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum set " + "[" + value.ToString() + "]");
                }
                // Broadcast compares the raw length of its address array with this limit, so null
                // and empty entries count toward it: with a limit of 10, an 11-entry array is
                // refused even if one entry is empty.
                if (value < 1) {
                    SdkException sdkException = new SdkException("Snmp.BroadCastAddressMaxNum Property Error");
                    if (m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum Property Error", sdkException);
                    }
                    throw sdkException;
                }
                m_BroadCastAddressMaxNum = value;
            }
        }

        /// <summary>
        /// Snmp.Broadcast(…) で探索するタイムアウト時間
        /// </summary>
        public int SessionTime {
            get {
                if (m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime get " + "[" + m_SessionTime.ToString() + "]");
                }
                return m_SessionTime;
            }
            set {
                if (m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime set " + "[" + value.ToString() + "]");
                }
                // Workers copy this value into their receive state for the callback's sessions,
                // and the Ping methods pass it directly to SnmpSessionOpen as the session timeout.
                if (value < 0) {
                    SdkException sdkException = new SdkException("Snmp.SessionTime Property Error");
                    if (m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.SessionTime Property Error", sdkException);
                    }
                    throw sdkException;
                }
                m_SessionTime = value;
            }
        }

        /// <summary>
        /// Broadcastで探索した機器リストを取得
        /// </summary>
        /// <remarks>
        /// Broadcastで探索した機器リストを取得します。
        /// リストが存在しない場合はnullで返却します。
        /// </remarks>

        public DeviceNetDescription[] GetDeviceList {
            get {
                if(m_Log != null) {
                    m_Log.Debug(m_HostIpAddr, "Snmp.GetDeviceList get " + ((m_DeviceInfoList == null || m_DeviceInfoList.Length == 0) ? "null" : "[" + m_DeviceInfoList.ToString() + "]"));
                }
                // An empty list is reported as null, not as an empty array. Otherwise the stored
                // array itself is returned. CreateSearchInfoCallback replaces the field with a new
                // array on each find, so an array already returned never changes size.
                if(m_DeviceInfoList == null || m_DeviceInfoList.Length == 0) {
                    return null;
                }
                return m_DeviceInfoList;
            }
        }
        /// <summary>
        /// Snmpライブラリの使用は以下のロックを取得してから行なってください。
        /// OutboundAPIClient.MutexSnmp
        /// Discovery.MutexBroadcast
        /// Discovery.MutexPingExistDevice
        /// Discovery.MutexPingCheckOids
        /// Discovery.MutexPingGetOidList
        /// Discovery.MutexSnmp
        /// </summary>
        public Mutex MutexSnmp {
            // Every native SNMP session in this class is opened and closed while this mutex is
            // held. Replace it only while no operation is running, because each method releases
            // whatever object the field holds when it finishes, not the one it waited on.
            get { return m_MutexSnmp; }
            set { m_MutexSnmp = value; }
        }

        //=============================================================================
        /// 
        /// <summary>プロパティ</summary>

        private ushort m_Port;
        /// <summary>
        /// The retry count passed to every SnmpSessionOpen call. It cannot become negative through
        /// the constructor or the RetryCount setter.
        /// </summary>
        private int m_RetryCount;
        private int m_BroadCastTime;
        private int m_BroadCastAddressMaxNum;
        private int m_SessionTime;
        /// <summary>
        /// Number of live broadcast workers. It is incremented and decremented under
        /// m_ThreadCountLock and read under m_ThreadFlgLock by ClearBroadcastRunning to decide
        /// whether the run has ended.
        /// </summary>
        private int m_ThreadCount;
        /// <summary>
        /// True while a broadcast run is active. Broadcast sets it under m_ThreadFlgLock, so only
        /// one run starts at a time, and ClearBroadcastRunning clears it once the worker count is
        /// zero.
        /// </summary>
        private bool m_ThreadFlg;
        /// <summary>
        /// Cancellation request. BroadcastCancel sets it and each run clears it at the start;
        /// workers and the receive callback read it without a lock.
        /// </summary>
        private bool m_CancelFlg;
        /// <summary>
        /// Devices found by broadcast. The array is replaced as a whole under m_DeviceInfoListLock
        /// rather than changed in place.
        /// </summary>
        private DeviceNetDescription[] m_DeviceInfoList;
        /// <summary>
        /// Serializes the thread-starting part of Broadcast; it is waited on and released on the
        /// calling thread.
        /// </summary>
        private Mutex m_MutexBroadcast;
        private Mutex m_MutexPingExistDevice;
        private Mutex m_MutexPingCheckOids;
        private Mutex m_MutexPingGetOidList;
        private Mutex m_MutexSnmp;
        /// <summary>
        /// Shared by all workers of a run. Because it is a manual-reset event, a Set from any
        /// receive callback, from BroadcastCancel or from another worker releases every worker
        /// waiting at that moment, and each one then checks the cancel and timeout flags again.
        /// </summary>
        private ManualResetEvent m_MREvent;
        private object m_ThreadCountLock;
        private object m_ThreadFlgLock;
        private object m_DeviceInfoListLock;
        /// <summary>
        /// Per-run timeout object, created in Broadcast from the shared event and m_BroadCastTime.
        /// Workers poll its m_IsTimeout, and ClearBroadcastRunning disposes it when the run ends.
        /// </summary>
        private TimeoutEvent m_ToEvent;
        private LoggingAbstract m_Log;
        /// <summary>
        /// Host address used as the first argument of every log call. It comes from the local
        /// address lookup in the default constructor or from the HostIpAddr setter.
        /// </summary>
        private string m_HostIpAddr;
        private string m_ScopeIdNum;
        private string m_ScopeIdStr;

        /// <summary>
        /// MacAddressを取得
        /// </summary>
        /// <param name="IPAddress">IPアドレス出力(+スコープ)</param>
        /// <returns>MacAddress</returns>
        private static string GetMacAddress(IntPtr ptr, LoggingAbstract LogClass, string IPAddress) {

            // Works in two phases on a session that is already open. First, a GETNEXT walk over
            // the ifType column collects candidate interfaces. Then a GET of ifPhysAddress is sent
            // for each candidate until one returns a usable value. The result is that value as
            // text, or null if no candidate gives one. Any exception is wrapped in SdkException
            // after the finally block frees the last response. The IPAddress argument is used only
            // in trace messages.
            if (LogClass != null) {
                LogClass.Trace("", "-> private static string GetMacAddress(IntPtr ptr) IPAddress:" + IPAddress);
            }

            // Stays null unless the second phase finds a non-empty value other than "0".
            string macAddress = null;
            IntPtr vars = IntPtr.Zero;
            try {
                int status = 0;
                ArrayList iflist = new ArrayList();
                InterfaceList ifInfo = new InterfaceList();
                // The walk starts at the ifType column itself, so the first GETNEXT returns the
                // column's first instance.
                String ifoid = "1.3.6.1.2.1.2.2.1.3";
                int prevIftype = 0;
                // MacAddrを取得するための事前情報入手処理
                while (true) {
                    // Each GETNEXT continues from the OID the previous step returned, because
                    // ifoid is overwritten with the response OID further down.
                    vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, ifoid, 5, "", ref status);
                    if (LogClass != null) {
                        LogClass.Trace("", "GetMacAddress(IntPtr ptr) : NetSnmpWrapper.SnmpRequest :" + ifoid);
                    }
                    // A zero handle or any error status ends the walk. A non-zero response handle
                    // is freed right after the loop.
                    if (vars == IntPtr.Zero || status != NetSnmpWrapper.SNMP_ERR_NOERROR) {
                        break;
                    }
                    Thread.Sleep(5);
                    object ifvalue = NetSnmpWrapper.GetObjectValue(vars);
                    object ifoidobj = NetSnmpWrapper.GetOid(vars);
                    if (ifvalue == null || ifoidobj == null) {
                        break;
                    }
                    ifoid = ifoidobj.ToString();
                    //"1.3.6.1.2.1.2.2.1.3.0"
                    if (ifoid.IndexOf("1.3.6.1.2.1.2.2.1.3.") != 0) {
                        break;
                    }
                    // ifindex == x
                    Regex regex = new Regex(@"^1.3.6.1.2.1.2.2.1.3\.[0-9]$");
                    // ifindex == x.x ( x ip1.ip2.ip3.ip4 )
                    Regex regex1 = new Regex(@"^1.3.6.1.2.1.2.2.1.3\.[0-9]\.");
                    if (regex.IsMatch(ifoid) || regex1.IsMatch(ifoid)) {
                        if (LogClass != null) {
                            LogClass.Trace("", "GetMacAddress(IntPtr ptr) : IsMatch :" + ifoid);
                        }
                        // The value is unboxed straight to int, so the wrapper must return a boxed
                        // int for ifType. Any other type throws here and reaches the caller
                        // wrapped in SdkException.
                        ifInfo.iftype = (int)ifvalue;
                        ifInfo.ifoid = ifoid;
                        // イーサネット
                        // 重複排除
                        if (prevIftype == ifInfo.iftype) {
                            // The walk stops at the first matched entry whose type equals the
                            // previous matched entry's type. prevIftype starts at 0, so the first
                            // entry always passes; with types 6 then 6, the walk ends at the
                            // second entry and that entry is not considered.
                            break;
                        }
                        // Index 20 is the first character after the 20-character prefix
                        // "1.3.6.1.2.1.2.2.1.3.", so for "1.3.6.1.2.1.2.2.1.3.2" this keeps "2",
                        // the interface index that the second phase appends.
                        ifInfo.ifoid = ifInfo.ifoid.Substring(20, 1);
                        prevIftype = ifInfo.iftype;
                        // Only types 6, 7, 71 and 144 become candidates. Every other matched type
                        // still updates prevIftype and so still counts in the check for equal
                        // adjacent types.
                        if (ifInfo.iftype == 6 ||
                            ifInfo.iftype == 7 ||
                            ifInfo.iftype == 71 ||
                            ifInfo.iftype == 144) {
                            if (LogClass != null) {
                                LogClass.Trace("", "GetMacAddress(IntPtr ptr) : iflist.Add(ifInfo) iftype:" + ifInfo.iftype);
                            }
                            iflist.Add(ifInfo);
                        }
                        // A fresh struct for the next match. The entry already added to the
                        // ArrayList is a boxed copy, because InterfaceList is a value type.
                        ifInfo = new InterfaceList();
                    }
                    // The response is freed before the next request reuses vars. The 5 ms sleeps
                    // before and after put space between consecutive requests to the agent.
                    NetSnmpWrapper.FreeVarBind(vars);
                    Thread.Sleep(5);
                }


                // 事前情報入手終わり
                if (vars != IntPtr.Zero) {
                    // Frees the response that ended the walk and zeroes the handle, so the second
                    // phase and the finally block do not free it again.
                    NetSnmpWrapper.FreeVarBind(vars);
                    vars = IntPtr.Zero;
                }

                // 事前情報を元に２回目のSNMP問合せ
                foreach (InterfaceList ifinfoInArray in iflist) {
                    // Second phase: one GET of ifPhysAddress for each candidate, in walk order,
                    // with the stored index appended. For index "2" the request is for
                    // "1.3.6.1.2.1.2.2.1.6.2". Only a zero handle or a null value skips a
                    // candidate.
                    vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, ("1.3.6.1.2.1.2.2.1.6." + ifinfoInArray.ifoid), 5, "", ref status);
                    if (LogClass != null) {
                        LogClass.Trace("", "GetMacAddress(IntPtr ptr) :2nd SnmpRequest :" + ("1.3.6.1.2.1.2.2.1.6." + ifinfoInArray.ifoid));
                    }
                
                    if (vars == IntPtr.Zero) {
                        continue;
                    }
                    object value = NetSnmpWrapper.GetObjectValue(vars);
                    if (value == null) {
                        continue;
                    }
                    // 整形
                    String valueTmp = value.ToString();
                    // The first candidate whose value is non-empty and not "0" wins and the loop
                    // ends, so later interfaces are never asked.
                    if (valueTmp != null && valueTmp.Length > 0 && !valueTmp.Equals("0")) {
                        macAddress = valueTmp;
                        vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, ("1.3.6.1.2.1.2.2.1.6." + ifinfoInArray.ifoid), 5, "", ref status);
                        if (LogClass != null) {
                            LogClass.Trace("", "GetMacAddress(IntPtr ptr) :macAddress :" + macAddress);
                        }
                        break;
                    }
                }
            }
            catch(Exception ex) {
                // Every failure, including errors from the native wrapper and from the unboxing
                // cast, reaches the caller as SdkException.
                throw new SdkException("Snmp.GetMacAddress() Error", ex);
            }
            finally {
                if(vars != IntPtr.Zero) {
                    NetSnmpWrapper.FreeVarBind(vars);
                }
            }

            if (LogClass != null) {
                LogClass.Trace("", "<- private static string GetMacAddress(IntPtr ptr) IPAddress:" + IPAddress);
            }
            return macAddress;
        }

        /// <summary>
        /// Ipv6文字列に対し末尾に;をつける処理
        /// </summary>
        /// <remarks>
        /// 受信IPアドレスのスコープ設定後は		
        /// strHostに対しスコープ値の;を付与する。(OSによって仕様不明のため削除判断)		
        /// (Ipv6.のみ対象)
        /// </remarks>

        private string Ipv6Check(string strIpAddress) {
            string strIP=strIpAddress;
            if (strIP[0] == '[' && strIP[strIpAddress.Length-1]==']') {
                strIP = strIpAddress.Substring(1, strIpAddress.Length - 2);
            }
            // Parse throws on text that is not an address. The exception goes to the caller's
            // catch blocks, which wrap or log it.
            IPAddress ipaddr = IPAddress.Parse(strIP);
            if(ipaddr.AddressFamily == AddressFamily.InterNetworkV6) {
                strIP = "udp6:" + "[" + strIP + "]";
            }
            else if(ipaddr.AddressFamily == AddressFamily.InterNetwork) {
            }
            else {
                return null;
            }
            return strIP;
        }

        //=============================================================================
        /// 
        /// <summary>ブロードキャスト探索スレッド中か確認</summary>
        /// <remarks>
        /// Discovery.Broadcast(…) により、探索処理が実行中か確認します。</remarks>
        public bool IsBroadcastRunning() { return m_ThreadFlg; }

        // Ends the run when no worker is counted, and releases the run's timeout object.
        private void ClearBroadcastRunning() {
            lock(m_ThreadFlgLock) {
                // The count is incremented and decremented under m_ThreadCountLock, not this lock.
                // A worker that exits early because of cancellation calls this without ever having
                // been counted.
                if(m_ThreadCount == 0) {
                    m_ThreadFlg = false;
                    m_MREvent.Reset();
                    if(m_ToEvent != null) {
                        m_ToEvent.Dispose();
                        m_ToEvent = null;
                    }
                }
            }
        }

        //=============================================================================
        /// 
        /// <summary>探索した機器リストを初期化</summary>
        /// <remarks>探索した機器リストを初期化し、リストを削除します。<br></br>
        /// 探索処理が実行中の場合は、初期化に失敗します。
        ///</remarks>
        ///
        public bool ClearDeviceList() {
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public bool ClearDeviceList()");
            }
            bool result = false;
            // While a broadcast run is active this returns false and leaves the list untouched.
            // Otherwise the list is replaced with an empty array, which GetDeviceList reports as
            // null.
            if(!m_ThreadFlg) {
                lock(m_DeviceInfoListLock) {
                    m_DeviceInfoList = new DeviceNetDescription[0];
                }
                result = true;
            }
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "<- public bool ClearDeviceList()");
            }
            return result;
        }

        //=============================================================================
        /// 
        /// <summary>ブロードキャスト探索をキャンセル</summary>
        /// <remarks></remarks>
        ///
        public void BroadcastCancel() {
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public void BroadcastCancel()");
            }
            // The flag is set even when no run is active, but it has no lasting effect then,
            // because each Broadcast call clears it before starting workers.
            m_CancelFlg = true;
            // Setting the shared event wakes every worker blocked in its receive wait, so each one
            // sees the flag.
            if(m_ThreadFlg) {
                m_MREvent.Set();
            }
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "<- public void BroadcastCancel()");
            }
        }

        //=============================================================================
        /// 
        /// <summary>ブロードキャストで探索を行います。</summary>
        /// <remarks>
        /// 探索機器情報を通知するイベントを登録しているかは、immediatelyReportに依存します。
        /// 同期探索を行う場合、指定時間経過すると処理は終了します。
        /// 探索した機器情報は探索開始相手機器が処理中でない場合に有効</remarks>
        ///
        public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport) {
            // Starts a community-based discovery run and returns without waiting for replies. It
            // returns true once workers are started, or when there was nothing to start; false if
            // a run is already active; and throws SdkException for bad arguments. Results come
            // through GetDeviceList and, when immediatelyReport is true, through SearchCallback.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                string strLog = "Snmp.Broadcast() broadcastList ";
                if(broadcastList == null) {
                    strLog = strLog + "null";
                }
                else {
                    strLog = strLog + "[";
                    for(int i = 0; i < broadcastList.Length; i++) {
                        if(i != 0) {
                            strLog = strLog + ", ";
                        }
                        if(broadcastList[i] != null) {
                            strLog = strLog + broadcastList[i];
                        }
                        else {
                            strLog = strLog + "null";
                        }
                    }
                    strLog = strLog + "]";
                }
                m_Log.Debug(m_HostIpAddr, strLog);
                // The community string is masked in the log.
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() community " + ((community == null) ? "null" : "[***]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport " + "[" + immediatelyReport.ToString() + "]");
            }
            try {
                //-----引数チェック-----
                if(broadcastList == null) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", sdkException);
                    }
                    throw sdkException;
                }
                // A list that is too long is refused before the run is claimed, so the caller can
                // retry with a shorter list at once.
                if(broadcastList.Length > m_BroadCastAddressMaxNum) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                    if (m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", sdkException);
                    }
                    throw sdkException;
                }
                // Immediate reporting needs at least one SearchCallback handler registered
                // beforehand. This check also comes before the run is claimed, so a refused call
                // leaves the running state unchanged.
                if(immediatelyReport && m_SearchCallback == null) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Callback Event Missing");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", sdkException);
                    }
                    throw sdkException;
                }
                // Checking and setting the flag under one lock lets exactly one caller claim the
                // run. A second caller at the same time gets false without touching any shared
                // state.
                lock(m_ThreadFlgLock) {
                    if(m_ThreadFlg) {
                        return false;
                    }
                    m_ThreadFlg = true;
                }
                // Counts the threads actually started. The finally block uses it to end the run at
                // once when none were started.
                int workerNum = 0;
                try {
                    // m_MutexBroadcast is taken only after the flag is claimed, and it is released
                    // in finally on this same thread.
                    m_MutexBroadcast.WaitOne();
                    // The cancel flag is cleared only here, so a BroadcastCancel left over from an
                    // earlier run does not stop this one.
                    m_CancelFlg = false;
                    // One timeout object per run. It is created before any worker starts, because
                    // workers read its m_IsTimeout in their receive loop; ClearBroadcastRunning
                    // disposes it.
                    m_ToEvent = new TimeoutEvent(ref m_MREvent, m_BroadCastTime);
                    foreach(string address in broadcastList) {
                        // Null or empty entries are skipped without error and start no worker.
                        if(address == null || address == "") {
                            continue;
                        }
                        try {
                            // A malformed address throws after the threads for earlier entries
                            // have started. Those workers keep running and end the run themselves,
                            // because workerNum is then above zero and the finally block does not
                            // clear the flag.
                            IPAddress ipadr = IPAddress.Parse(address);
                        }
                        catch(FormatException ex) {
                            if(m_Log != null) {
                                m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", ex);
                            }
                            throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", ex);
                        }
                        // Each worker gets its own state object holding the community, the report
                        // mode and its target address.
                        SnmpSendStateObject state = new SnmpSendStateObject();
                        state.m_CommunityName = community;
                        state.m_ImmediatelyReport = immediatelyReport;
                        state.m_BroadCastAddress = address;
                        SearchWorkerClass worker = new SearchWorkerClass(this, state);
                        // One thread per broadcast address. The worker sends the request and then
                        // receives replies in a loop until the run is cancelled or times out.
                        Thread thread = new Thread(new ThreadStart(worker.Broadcastv1Thread));
                        thread.Start();
                        workerNum++;
                    }
                    // Returns true even if every entry was empty. In that case the finally block
                    // ends the run at once, so IsBroadcastRunning is already false.
                    return true;
                }
                catch(SdkException) {
                    throw;
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.Broadcast() catch Exception", ex);
                }
                finally {
                    if(workerNum == 0) {
                        ClearBroadcastRunning();
                    }
                    m_MutexBroadcast.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", ex);
                }
                throw new SdkException("Snmp.Broadcast() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                }
            }
        }

        //=============================================================================
        /// 
        /// <summary>ブロードキャストで探索を行います。(SNMPv3)</summary>
        /// <remarks>
        /// ユーザー名とコンテキスト名を指定して探索します。</remarks>
        ///
        public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport) {
            // Same flow as the community overload, but each worker sends a user/context request
            // through Broadcastv3Thread. The result is returned through started, which becomes
            // true only after the whole list has been processed.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                string listText = "Snmp.Broadcast() broadcastList ";
                if(broadcastList == null) {
                    listText += "null";
                }
                else {
                    listText += "[";
                    for(int index = 0; index < broadcastList.Length; index++) {
                        if(index != 0) {
                            listText += ", ";
                        }
                        listText += (broadcastList[index] != null) ? broadcastList[index] : "null";
                    }
                    listText += "]";
                }
                m_Log.Debug(m_HostIpAddr, listText);
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() userName " + ((userName == null) ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() contextName " + ((contextName == null) ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport " + "[" + immediatelyReport.ToString() + "]");
            }
            bool started = false;
            try {
                //-----引数チェック-----
                if(broadcastList == null) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", sdkException);
                    }
                    throw sdkException;
                }
                if(broadcastList.Length > m_BroadCastAddressMaxNum) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", sdkException);
                    }
                    throw sdkException;
                }
                if(immediatelyReport && m_SearchCallback == null) {
                    SdkException sdkException = new SdkException("Snmp.Broadcast() Callback Event Missing");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", sdkException);
                    }
                    throw sdkException;
                }
                // The run is claimed the same way as in the community overload: a second call at
                // the same time returns false.
                lock(m_ThreadFlgLock) {
                    if(m_ThreadFlg) {
                        return false;
                    }
                    m_ThreadFlg = true;
                }
                int workerNum = 0;
                try {
                    m_MutexBroadcast.WaitOne();
                    m_CancelFlg = false;
                    // The timeout object is created before any worker starts, as in the community
                    // overload.
                    m_ToEvent = new TimeoutEvent(ref m_MREvent, m_BroadCastTime);
                    foreach(string target in broadcastList) {
                        if(target == null || target == "") {
                            continue;
                        }
                        try {
                            IPAddress.Parse(target);
                        }
                        catch(FormatException ex) {
                            if(m_Log != null) {
                                m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", ex);
                            }
                            throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", ex);
                        }
                        SnmpSendStateObject sendState = new SnmpSendStateObject();
                        sendState.m_UserName = userName;
                        sendState.m_ContextName = contextName;
                        sendState.m_ImmediatelyReport = immediatelyReport;
                        sendState.m_BroadCastAddress = target;
                        SearchWorkerClass searchWorker = new SearchWorkerClass(this, sendState);
                        // No reference to the thread is kept. The end of the run is tracked only
                        // through m_ThreadCount and the running flag.
                        new Thread(new ThreadStart(searchWorker.Broadcastv3Thread)).Start();
                        workerNum++;
                    }
                    // Set only after every entry has been handled; an invalid address throws
                    // before this point.
                    started = true;
                }
                catch(SdkException) {
                    throw;
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.Broadcast() catch Exception", ex);
                }
                finally {
                    if(workerNum == 0) {
                        ClearBroadcastRunning();
                    }
                    m_MutexBroadcast.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", ex);
                }
                throw new SdkException("Snmp.Broadcast() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                }
            }
            return started;
        }

        //=============================================================================
        /// 
        /// <summary>ブロードキャストスレッドのワーカークラス</summary>
        ///

        private class SearchWorkerClass {
            /// <summary>
            /// The owning Snmp instance, whose fields the thread reads and updates directly.
            /// </summary>
            private Snmp calledOutside;
            /// <summary>
            /// The SnmpSendStateObject built by Broadcast, stored as object and cast back inside
            /// the thread.
            /// </summary>
            private object state;

            public SearchWorkerClass(Snmp calledOutside, object state) {
                this.calledOutside = calledOutside;
                this.state = state;
            }

            public void Broadcastv1Thread() {
                // Handles one broadcast address for a community-based run. It sends a single GET
                // datagram, then repeatedly posts an asynchronous receive and waits on the shared
                // event until the run is cancelled or times out. Exceptions are logged, not
                // rethrown, because nothing waits on this thread's result.
                if(calledOutside.m_Log != null) {
                    calledOutside.m_Log.Trace(calledOutside.m_HostIpAddr, "-> protected virtual void Broadcastv1Thread(object state)");
                }
                bool bIsIpv6 = false;
                try {
                    //-----スレッド開始前にキャンセルされている場合-----
                    if(calledOutside.m_CancelFlg) {
                        calledOutside.ClearBroadcastRunning();
                        return;
                    }
                    //-----ブロードキャストパケットを送信-----
                    lock(calledOutside.m_ThreadCountLock) {
                        calledOutside.m_ThreadCount++;
                    }
                    try {
                        SnmpSendStateObject state = (SnmpSendStateObject)this.state;
                        // Broadcast has already checked this address. Parsing it again here gives
                        // the IPAddress needed for the endpoint and the socket family.
                        IPAddress ipaddr = IPAddress.Parse(state.m_BroadCastAddress);
                        Socket sendSocket = null;
                        // The socket family follows the target's family. For any other family
                        // sendSocket stays null, the next call throws and the catch below logs the
                        // exception.
                        if(ipaddr.AddressFamily == AddressFamily.InterNetwork) {
                            sendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                            bIsIpv6 = false;
                        }
                        else if(ipaddr.AddressFamily == AddressFamily.InterNetworkV6) {
                            sendSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
                            bIsIpv6 = true;
                        }
                        // The broadcast time becomes the socket receive timeout, and the Broadcast
                        // option must be on to send to a broadcast address.
                        sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, calledOutside.m_BroadCastTime);
                        sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        // Requests go to the configured UDP port, which is 161 unless changed.
                        IPEndPoint sendEP = new IPEndPoint(ipaddr, (int)calledOutside.m_Port);
                        // One GET for the ifPhysAddress column is built with the community string.
                        // Replies from any host that answers are what the loop below collects.
                        SnmpMessage message = new SnmpMessage("1.3.6.1.2.1.2.2.1.6", state.m_CommunityName, 0, NetSnmpWrapper.SNMP_MSG_GET);
                        sendSocket.SendTo(message.m_Message, message.m_Message.Length, SocketFlags.None, sendEP);
                        // The receive endpoint starts as the any-address of the same family;
                        // EndReceiveFrom in the callback writes each sender into it.
                        EndPoint receiveEP = null;
                        if(bIsIpv6) {
                            receiveEP = new IPEndPoint(IPAddress.IPv6Any, 0);
                        }
                        else {
                            receiveEP = new IPEndPoint(IPAddress.Any, 0);
                        }
                        // The receive state carries the socket, the credentials and the session
                        // settings to CreateSearchInfoCallback, which runs on another thread.
                        ReceiveStateObject receiveState = new ReceiveStateObject();
                        receiveState.Socket = sendSocket;
                        receiveState.m_tempRemoteEP = receiveEP;
                        receiveState.CommunityName = state.m_CommunityName;
                        receiveState.ImmediatelyReport = state.m_ImmediatelyReport;
                        receiveState.IsVerison3 = false;
                        receiveState.MREvent = calledOutside.m_MREvent;
                        receiveState.SessionTimeout = calledOutside.m_SessionTime;
                        receiveState.RetryCount = calledOutside.m_RetryCount;
                        if(!calledOutside.m_CancelFlg) {
                            //-----受信待機処理-----
                            while(true) {
                                // Each pass clears the buffer so that bytes left from a longer
                                // earlier reply do not mix with the next one, and it resets the
                                // shared event before posting the receive.
                                Array.Clear(receiveState.Buffer, 0, receiveState.BufferSize);
                                calledOutside.m_MREvent.Reset();
                                // Setting the event before leaving lets other workers waiting on
                                // it wake up and see the same cancel or timeout.
                                if(calledOutside.m_CancelFlg || calledOutside.m_ToEvent.m_IsTimeout) {
                                    calledOutside.m_MREvent.Set();
                                    break;
                                }
                                // Each worker has only one receive outstanding at a time. The
                                // callback handles it and sets the event in its finally block,
                                // which ends this worker's wait.
                                sendSocket.BeginReceiveFrom(receiveState.Buffer, 0, receiveState.BufferSize, SocketFlags.None, ref receiveEP, new AsyncCallback(calledOutside.CreateSearchInfoCallback), receiveState);
                                // WaitOne has no timeout, so the worker goes on only when some
                                // thread sets the event. After a 10 ms pause it checks the flags
                                // again and, if neither is set, posts another receive.
                                if(calledOutside.m_MREvent.WaitOne()) {
                                    Thread.Sleep(10);
                                    if(calledOutside.m_CancelFlg || calledOutside.m_ToEvent.m_IsTimeout) {
                                        break;
                                    }
                                }
                            }
                        }
                        //-----ソケットを解放-----
                        if(sendSocket != null) {
                            // The socket is closed once the loop ends by cancellation or timeout.
                            sendSocket.Close();
                            sendSocket = null;
                        }
                        // Writes a fixed marker to the System.Diagnostics trace listeners after
                        // the socket is closed.
                        Trace.Write("finish\n");
                    }
                    catch(Exception ex) {
                        // Errors are logged twice, once as operational and once as fatal, and the
                        // thread then ends normally.
                        if(calledOutside.m_Log != null) {
                            calledOutside.m_Log.Operational(calledOutside.m_HostIpAddr, null, ex);
                            calledOutside.m_Log.Fatal(calledOutside.m_HostIpAddr, "Snmp.Broadcastv1Thread() catch Exception", ex);
                        }
                    }
                    finally {
                        // The decrement runs whether sending or receiving failed, so the count
                        // matches the number of counted workers still running.
                        lock(calledOutside.m_ThreadCountLock) {
                            calledOutside.m_ThreadCount--;
                        }
                        // Only the last worker to finish clears the running flag. Broadcast,
                        // IsBroadcastRunning and ClearDeviceList wait on that. The shared event is
                        // reset when the run ends, so the next run starts from an unsignalled event.
                        calledOutside.ClearBroadcastRunning();
                    }
                }
                catch(Exception ex) {
                    // Catches anything thrown outside the counted section, such as on the early
                    // cancellation path.
                    if(calledOutside.m_Log != null) {
                        calledOutside.m_Log.Operational(calledOutside.m_HostIpAddr, null, ex);
                        calledOutside.m_Log.Fatal(calledOutside.m_HostIpAddr, "Snmp.Broadcastv1Thread() catch Exception", ex);
                    }
                }
                finally {
                    if(calledOutside.m_Log != null) {
                        calledOutside.m_Log.Trace(calledOutside.m_HostIpAddr, "<- protected virtual void Broadcastv1Thread(object state)");
                    }
                }
            }

            public void Broadcastv3Thread() {
                // User/context version of Broadcastv1Thread, with the same counting, receive loop
                // and shutdown. Only the request message and the credentials copied into the
                // receive state differ.
                if(calledOutside.m_Log != null) {
                    calledOutside.m_Log.Trace(calledOutside.m_HostIpAddr, "-> protected virtual void Broadcastv3Thread(object state)");
                }
                bool bIsIpv6 = false;
                try {
                    //-----スレッド開始前にキャンセルされている場合-----
                    if(calledOutside.m_CancelFlg) {
                        calledOutside.ClearBroadcastRunning();
                        return;
                    }
                    //-----ブロードキャストパケットを送信-----
                    lock(calledOutside.m_ThreadCountLock) {
                        calledOutside.m_ThreadCount++;
                    }
                    try {
                        SnmpSendStateObject state = (SnmpSendStateObject)this.state;
                        IPAddress ipaddr = IPAddress.Parse(state.m_BroadCastAddress);
                        Socket sendSocket = null;
                        if(ipaddr.AddressFamily == AddressFamily.InterNetwork) {
                            sendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                            bIsIpv6 = false;
                        }
                        else if(ipaddr.AddressFamily == AddressFamily.InterNetworkV6) {
                            sendSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
                            bIsIpv6 = true;
                        }
                        // The socket is set up the same way as in the community worker.
                        sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, calledOutside.m_BroadCastTime);
                        sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        IPEndPoint sendEP = new IPEndPoint(ipaddr, (int)calledOutside.m_Port);
                        // The request carries a random value and that value plus one. The addition
                        // is done in int and cast back, so a random value of 65535 gives 0 as the
                        // second value.
                        ushort dguid = SnmpMessage.CreateRandomValue();
                        ushort aguid = (ushort)(dguid + 1);
                        // The GET for the ifPhysAddress column carries the user and context names.
                        // The callback later opens version 3 sessions to the devices that reply.
                        SnmpMessage message = new SnmpMessage("1.3.6.1.2.1.2.2.1.6", dguid, 65535, aguid, false, false, "", 0, 0,
                                                    state.m_UserName, "", "", "", state.m_ContextName, NetSnmpWrapper.SNMP_MSG_GET);
                        sendSocket.SendTo(message.m_Message, message.m_Message.Length, SocketFlags.None, sendEP);
                        EndPoint receiveEP = null;
                        if(bIsIpv6) {
                            receiveEP = new IPEndPoint(IPAddress.IPv6Any, 0);
                        }
                        else {
                            receiveEP = new IPEndPoint(IPAddress.Any, 0);
                        }
                        ReceiveStateObject receiveState = new ReceiveStateObject();
                        receiveState.Socket = sendSocket;
                        receiveState.m_tempRemoteEP = receiveEP;
                        receiveState.UserName = state.m_UserName;
                        receiveState.ContextName = state.m_ContextName;
                        receiveState.ImmediatelyReport = state.m_ImmediatelyReport;
                        // Tells CreateSearchInfoCallback to open a version 3 session with the user
                        // and context names instead of a community session.
                        receiveState.IsVerison3 = true;
                        receiveState.MREvent = calledOutside.m_MREvent;
                        receiveState.SessionTimeout = calledOutside.m_SessionTime;
                        receiveState.RetryCount = calledOutside.m_RetryCount;
                        if(!calledOutside.m_CancelFlg) {
                            //受信待機処理
                            while(true) {
                                Array.Clear(receiveState.Buffer, 0, receiveState.BufferSize);
                                calledOutside.m_MREvent.Reset();
                                if(calledOutside.m_CancelFlg || calledOutside.m_ToEvent.m_IsTimeout) {
                                    calledOutside.m_MREvent.Set();
                                    break;
                                }
                                sendSocket.BeginReceiveFrom(receiveState.Buffer, 0, receiveState.BufferSize, SocketFlags.None, ref receiveEP, new AsyncCallback(calledOutside.CreateSearchInfoCallback), receiveState);
                                if(calledOutside.m_MREvent.WaitOne()) {
                                    Thread.Sleep(10);
                                    if(calledOutside.m_CancelFlg || calledOutside.m_ToEvent.m_IsTimeout) {
                                        break;
                                    }
                                }
                            }
                        }
                        //-----ソケットを解放-----
                        if(sendSocket != null) {
                            sendSocket.Close();
                            sendSocket = null;
                        }
                    }
                    catch(Exception ex) {
                        if(calledOutside.m_Log != null) {
                            calledOutside.m_Log.Operational(calledOutside.m_HostIpAddr, null, ex);
                            calledOutside.m_Log.Fatal(calledOutside.m_HostIpAddr, "Snmp.Broadcastv3Thread() catch Exception", ex);
                        }
                    }
                    finally {
                        lock(calledOutside.m_ThreadCountLock) {
                            calledOutside.m_ThreadCount--;
                        }
                        // Same rule as in the community worker: the run ends only when no counted
                        // worker remains.
                        calledOutside.ClearBroadcastRunning();
                    }
                }
                catch(Exception ex) {
                    if(calledOutside.m_Log != null) {
                        calledOutside.m_Log.Operational(calledOutside.m_HostIpAddr, null, ex);
                        calledOutside.m_Log.Fatal(calledOutside.m_HostIpAddr, "Snmp.Broadcastv3Thread() catch Exception", ex);
                    }
                }
                finally {
                    if(calledOutside.m_Log != null) {
                        calledOutside.m_Log.Trace(calledOutside.m_HostIpAddr, "<- protected virtual void Broadcastv3Thread(object state)");
                    }
                }
            }
        }

        //=============================================================================
        /// 
        /// <summary>コールバック処理</summary>
        /// <remarks>受信データ解析とバッファ再開</remarks>
        ///

        protected virtual void CreateSearchInfoCallback(IAsyncResult ar) {
            // Handles one datagram received by a broadcast worker. It takes the sender's address,
            // opens an SNMP session back to it with the run's credentials and reads its MAC
            // address. When one is found, it adds the device to the list and may report it. The
            // finally block always sets the worker's event, so the waiting worker goes on whether
            // the reply was used, skipped or failed.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
            }
            ReceiveStateObject receiveState = (ReceiveStateObject)ar.AsyncState;
            IntPtr ptr = IntPtr.Zero;
            bool mutexHeld = false;
            try {
                // Runs on the thread that completes the receive. After a 10 ms pause, a cancelled
                // run skips the reply, and the finally block still wakes the worker.
                Thread.Sleep(10);
                if(m_CancelFlg) {
                    return;
                }
                // The handle is compared with -1 before use. EndReceiveFrom completes the receive
                // and writes the sender into m_tempRemoteEP.
                if((receiveState.Socket != null) && (receiveState.Socket.Handle) != (IntPtr)(-1)) {
                    int receiveSize = receiveState.Socket.EndReceiveFrom(ar, ref receiveState.m_tempRemoteEP);
                    if(receiveSize > 0) {
                        // The whole buffer is decoded, not just receiveSize bytes, so this string
                        // is empty only for a zero-length buffer. The text is used only in the
                        // check that follows.
                        string receiveData = Encoding.ASCII.GetString(receiveState.Buffer);
                        if(receiveData != null && receiveData.Length > 0) {
                           DeviceNetDescription currentDevice = new DeviceNetDescription();
                            // The device address comes from the sender of the datagram, not from
                            // its content.
                            currentDevice.IPAddress = ((IPEndPoint)receiveState.m_tempRemoteEP).Address.ToString();

                            // The mutex is held across the session's whole life and is released in
                            // finally, after the session closes. The release there happens whenever
                            // this wait has returned, even if no session was opened.
                            m_MutexSnmp.WaitOne();
                            mutexHeld = true;

                            // The session version follows the worker: community-based runs open
                            // Version1 sessions with the community, and user/context runs open
                            // Version3 sessions with the user and context names.
                            if(!receiveState.IsVerison3) {      // version1 or version2
                                // Ipv6Check turns the sender address into the peer string; m_Port
                                // is the same port the request was sent to.
                                ptr =NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(currentDevice.IPAddress), m_Port,
                                                             (byte)eSnmpVersion.Version1, receiveState.SessionTimeout,
                                                             receiveState.RetryCount, receiveState.CommunityName,
                                                             null, 0,
                                                             null, null, 0,
                                                             null,
                                                             1, 0,
                                                             0,
                                                             1,
                                                             null, null);                                
                            }
                            else {                              // version3
                                ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(currentDevice.IPAddress), m_Port,
                                                             (byte)eSnmpVersion.Version3, receiveState.SessionTimeout,
                                                             receiveState.RetryCount, null, null, 0,
                                                             receiveState.ContextName, null, 0,
                                                             receiveState.UserName,
                                                             1, 0,
                                                             3,
                                                             1,
                                                             null, null);      
                            }
                            // A zero handle means no session could be opened. The device is then
                            // not recorded, and the finally block only releases the mutex and
                            // wakes the worker.
                            if(ptr != IntPtr.Zero) {
// ここを通るパターンはSNMP対応機器をサーチすると通過する処理                                
                                currentDevice.MacAddress = GetMacAddress(ptr, m_Log, currentDevice.IPAddress);
                                // Devices without a usable MAC address are never added or
                                // reported.
                                if(currentDevice.MacAddress != null && currentDevice.MacAddress.Length > 0) {
                                    // The list is copied, extended and stored as a new array, so
                                    // arrays already returned by GetDeviceList stay as they were.
                                    // There is no duplicate check: a device that replies to two
                                    // broadcast addresses, or replies twice, appears twice.
                                    lock(m_DeviceInfoListLock) {
                                        ArrayList devices = new ArrayList();
                                        if(m_DeviceInfoList != null && m_DeviceInfoList.Length > 0) {
                                            devices = new ArrayList(m_DeviceInfoList);
                                        }
                                        devices.Add(currentDevice);
                                        m_DeviceInfoList = (DeviceNetDescription[])devices.ToArray(typeof(DeviceNetDescription));
                                    }
                                    // The handler receives a clone, so changes it makes do not
                                    // reach the stored entry. Exceptions from the handler are
                                    // logged and do not stop the callback.
                                    if(receiveState.ImmediatelyReport) {
                                        try {
                                            cEventArgs_Search e = new cEventArgs_Search();
                                            e.deviceInfo = currentDevice.Clone();
                                            OnSearchCallback(e);
                                        }
                                        catch(Exception ex) {
                                            if(m_Log != null) {
                                                m_Log.Fatal(m_HostIpAddr, "Snmp.CreateSearchInfoCallback() catch Exception", ex);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(SocketException socketex) {
                // A MessageSize error, raised when a datagram is larger than the receive buffer,
                // is ignored without logging; every other socket error is logged.
                if(socketex.ErrorCode != (int)SocketError.MessageSize) {
                    if(m_Log != null) {
                        m_Log.Operational(m_HostIpAddr, null, socketex);
                        m_Log.Fatal(m_HostIpAddr, "Snmp.CreateSearchInfoCallback() catch Exception", socketex);
                    }
                }
            }
            catch(Exception ex) {
                // Any other error, including one from session open or GetMacAddress, is logged.
                // The reply is dropped, and the worker is still woken in finally.
                if(m_Log != null) {
                    m_Log.Operational(m_HostIpAddr, null, ex);
                    m_Log.Fatal(m_HostIpAddr, "Snmp.CreateSearchInfoCallback() catch Exception", ex);
                }
            }
            finally {
                // The session is closed before the mutex is released, so every native session call
                // stays inside the mutex.
                if(ptr != IntPtr.Zero) {
                    NetSnmpWrapper.SnmpSessionClose(ptr);
                }
                if(mutexHeld) {
                    m_MutexSnmp.ReleaseMutex();
                }
                // Setting the event last means that a worker woken by this reply resumes after the
                // session is closed and the mutex released.
                if(receiveState.MREvent != null && (receiveState.MREvent.Handle) != (IntPtr)(-1)) {
                    receiveState.MREvent.Set();
                }
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
                }
            }
        }

        //=============================================================================
        /// 
        /// <summary>機器情報通知</summary>
        /// <remarks>機器情報を通知します。</remarks>
        ///

        protected virtual void OnSearchCallback(cEventArgs_Search e) {
            // Calls the registered handlers one after another on the callback thread. An exception
            // from one handler stops the handlers after it in the delegate chain; it is logged and
            // not rethrown.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnSearchCallback(cEventArgs_Search e)");
            }
            try {
                if(m_SearchCallback != null) {
                    m_SearchCallback(this, e);
                }
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.OnSearchCallback() catch Exception", ex);
                }
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnSearchCallback(cEventArgs_Search e)");
                }
            }
        }

        //=============================================================================
        /// 
        /// <summary>機器情報通知用デリゲート</summary>
        ///

        private SEARCH_CALLBACK m_SearchCallback;

        /// <summary>
        /// Add and remove are synchronized on this instance, so subscriptions made at the same time
        /// do not lose handlers. Broadcast checks that at least one handler is registered when
        /// immediatelyReport is true.
        /// </summary>
        public event SEARCH_CALLBACK SearchCallback {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_SearchCallback += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_SearchCallback -= value; }
        }

        //=============================================================================
        /// 
        /// <summary>指定した機器が存在するか確認し、MacAddressを取得します</summary>
        /// <remarks>SNMPセッション接続が確立できた場合<br/>
        /// GETNEXTで"1.3.6.1.2.1.2.2.1.3"を発行してMacAddressを取得する</remarks>
        ///

        public DeviceNetDescription PingExistDevice(string address, string community) {
            // Checks one address over a community-based session. It returns a description with the
            // address and MAC address when the device answers. It returns null for an empty
            // address, a session that cannot be opened, a failed probe or no usable MAC address.
            // Null or malformed arguments throw SdkException.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string community)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() community " + ((community == null) ? "null" : "[***]"));
            }
            DeviceNetDescription deviceNetInfo = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                // An empty address means there is nothing to check and returns null without error,
                // while a null address throws.
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingExistDevice() Snmp Paramater Error: address", ex);
                }
                // The community is checked after the address, so a bad address is reported first.
                if(community == null) {
                    SdkException sdkException = new SdkException("Snmp.PingExistDevice() Paramater Error: community");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: community", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                try {
                    // The mutex is released in finally, including on the early return when the
                    // session cannot be opened.
                    m_MutexSnmp.WaitOne();
                    // Ipv6Check converts the address into the peer string; the session uses the
                    // configured port, session time and retry count.
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version1, m_SessionTime, m_RetryCount,
                                               community, null, 0,
                                               null, null, 0,
                                               null,
                                               1, 0, 0, 1,
                                               null, null);
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    
                    // ネットワークインターフェース一覧の取得(ifTypeの取得)
                    status = 0;
                    // A GETNEXT on the ifType column serves as the reachability probe.
                    // GetMacAddress then walks again from the same starting point on the same
                    // session.
                    vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, "1.3.6.1.2.1.2.2.1.3", 5, "", ref status);
                    if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                        deviceNetInfo = new DeviceNetDescription();
                        deviceNetInfo.IPAddress = address;
                        deviceNetInfo.MacAddress = GetMacAddress(ptr, m_Log, deviceNetInfo.IPAddress);
                        // GetMacAddress returns either null or a non-empty value other than "0",
                        // so a null check is enough to reject the device.
                        if(deviceNetInfo.MacAddress == null) {
                            deviceNetInfo = null;
                        }
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
                }
                finally {
                    // Cleanup order is response, then session, then mutex, on every path.
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string community)");
                }
            }
            return deviceNetInfo;
        }

        //=============================================================================
        /// 
        /// <summary>指定した機器が存在するか確認し、MacAddressを取得します</summary>
        ///

        public DeviceNetDescription PingExistDevice(string address, string userName, string contextName) {
            // User/context version of the community overload: the same probe and MAC lookup over a
            // Version3 session, and userName and contextName must not be null.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() userName " + ((userName == null) ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() contextName " + ((contextName == null) ? "null" : "[" + contextName + "]"));
            }
            DeviceNetDescription deviceNetInfo = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingExistDevice() Paramater Error: address", ex);
                }
                if(userName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingExistDevice() Paramater Error: userName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: userName", sdkException);
                    }
                    throw sdkException;
                }
                if(contextName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingExistDevice() Paramater Error: contextName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: contextName", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                try {
                    m_MutexSnmp.WaitOne();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version3, m_SessionTime, m_RetryCount,
                                               null, null, 0,
                                               contextName, null, 0,
                                               userName,
                                               1, 0, 3, 1,
                                               null, null);
                    // The early return passes through finally, which releases the mutex.
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    
                    // ネットワークインターフェース一覧の取得(ifTypeの取得)
                    status = 0;
                    vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, "1.3.6.1.2.1.2.2.1.3", 5, "", ref status);
                    if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                        deviceNetInfo = new DeviceNetDescription();
                        deviceNetInfo.IPAddress = address;
                        deviceNetInfo.MacAddress = GetMacAddress(ptr, m_Log, deviceNetInfo.IPAddress);
                        if(deviceNetInfo.MacAddress == null) {
                            deviceNetInfo = null;
                        }
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                }
            }
            return deviceNetInfo;
        }

        //=============================================================================
        /// 
        /// <summary>指定したoidを個別にGetして取得</summary>
        /// <remarks></remarks>
        ///

        /// 対象OID
        /// sysObjectID(1.3.6.1.2.1.1.2.0)
        /// sysDescr(1.3.6.1.2.1.1.1.0)
        /// ifType(1.3.6.1.2.1.2.2.1.3) ※Linux系多機能MFPは該当OIDの値を取得しない為、GETNEXTで実行
        /// ifMtu(1.3.6.1.2.1.2.2.1.4)
        /// ifSpeed(1.3.6.1.2.1.2.2.1.5)
        /// ifPhysAddress(1.3.6.1.2.1.2.2.1.6) ※Linux系多機能MFPは該当OIDの値を取得しない為、GETNEXTで実行
        /// sysUpTime(1.3.6.1.2.1.1.3.0)
        /// sysName(1.3.6.1.2.1.1.5.0)

        public string PingCheckOids(string address, string community, string oid) {
            // Reads one OID from one address over a community-based session and returns its value
            // as text. It returns null if the address is empty, the session cannot be opened or
            // the request gives nothing. The OID decides the request: an exact GET for the listed
            // scalar OIDs and for unknown ones, a GETNEXT for sysObjectID and ifType, and
            // GetMacAddress's interface walk for ifPhysAddress.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() community " + ((community == null) ? "null" : "[***]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + ((oid == null) ? "null" : "[" + oid + "]"));
            }
            string response = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", ex);
                }
                if(community == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: community");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: community", sdkException);
                    }
                    throw sdkException;
                }
                // A null OID throws. An empty OID passes this check but fails when its last
                // character is read, and the error reaches the caller as SdkException.
                if(oid == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                int buff_size;
                StringBuilder result;
                try {
                    // The mutex is taken before the session opens and is released in finally on
                    // every path, including the early null return.
                    m_MutexSnmp.WaitOne();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version1, m_SessionTime, m_RetryCount,
                                               community, null, 0,
                                               null, null, 0,
                                               null,
                                               1, 0, 0, 1,
                                               null, null);
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    status = 0;
                    buff_size = 512;
                    result = new StringBuilder(buff_size);
                    // 末尾が"."の場合は、削除
                    if(oid.Substring(oid.Length - 1) == ".") {
                        // Only one trailing dot is removed: "1.3.6.1.2.1.1.5.0." becomes
                        // "1.3.6.1.2.1.1.5.0" and matches the sysName case, while an OID ending in
                        // two dots keeps one of them and falls to the default case.
                        oid = oid.Remove(oid.Length - 1, 1);
                    }
                    // Matching is an exact string comparison after the trim, so any other spelling
                    // of an OID falls to the default case.
                    switch(oid) {
                        case "1.3.6.1.2.1.1.1.0":                   // sysDescr
                        case "1.3.6.1.2.1.2.2.1.4":                 // ifMtu
                        case "1.3.6.1.2.1.2.2.1.5":                 // ifSpeed
                        case "1.3.6.1.2.1.1.3.0":                   // sysUpTime
                        case "1.3.6.1.2.1.1.5.0":                   // sysName
                            // Exact GET: both a non-zero handle and a no-error status are needed
                            // before the value is read; otherwise response stays null.
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value == null) {
                                    break;
                                }
                                response = value.ToString();
                            }
                            break;

                        case "1.3.6.1.2.1.1.2":                     // sysObjectID
                        case "1.3.6.1.2.1.2.2.1.3":                 // ifType
                            // GETNEXT returns the first instance after the given OID. For
                            // sysObjectID "1.3.6.1.2.1.1.2" that is the value at the next OID
                            // after it, and for ifType it is the first interface's type.
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value == null) {
                                    break;
                                }
                                response = value.ToString();
                            }

                            break;
                        case "1.3.6.1.2.1.2.2.1.6":                 // ifPhysAddress
                            // ifPhysAddress goes through the two-phase walk, which chooses among
                            // interfaces instead of returning the first one, and frees its own
                            // responses.
                            response = GetMacAddress(ptr, m_Log, address);
                            break;
                        default:
                            // Any other OID gets an exact GET with the same checks as the listed
                            // scalar cases, so a missing value gives null rather than an error.
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value != null) {
                                    response = value.ToString();
                                }
                            }
                            break;
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community,string oid)");
                }
            }
            return response;
        }

        //=============================================================================
        /// 
        /// <summary>指定したoidを個別にGetして取得</summary>
        /// <remarks>
        /// 取得OID情報をバイト配列で返却(v3.3.0より追加)
        /// </remarks>
        public byte[] PingCheckOidsRaw(string address, string community, string oid) {
            // Convenience overload that discards the value type reported by the full overload.
            byte valType = 0;
            return PingCheckOidsRaw(address, community, oid, ref valType);
        }
        public byte[] PingCheckOidsRaw(string address, string community, string oid, ref byte valueType) {
            // Same argument checks and OID handling as the text PingCheckOids, but values come
            // back as raw bytes from GetObjectValueRaw, which also receives valueType by
            // reference. Unlike the text version, ifPhysAddress is read with a single GETNEXT, not
            // the interface walk.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() community " + ((community == null) ? "null" : "[***]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + ((oid == null) ? "null" : "[" + oid + "]"));
            }
            byte[] response = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", ex);
                }
                if(community == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: community");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: community", sdkException);
                    }
                    throw sdkException;
                }
                if(oid == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                int buff_size;
                try {
                    m_MutexSnmp.WaitOne();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version1, m_SessionTime, m_RetryCount,
                                               community, null, 0,
                                               null, null, 0,
                                               null,
                                               1, 0, 0, 1,
                                               null, null);
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    status = 0;
                    buff_size = 512;
                    new StringBuilder(buff_size);
                    // 末尾が"."の場合は、削除
                    if(oid.Substring(oid.Length - 1) == ".") {
                        oid = oid.Remove(oid.Length - 1, 1);
                    }
                    switch(oid) {
                        case "1.3.6.1.2.1.1.1.0":                   // sysDescr
                        case "1.3.6.1.2.1.2.2.1.4":                 // ifMtu
                        case "1.3.6.1.2.1.2.2.1.5":                 // ifSpeed
                        case "1.3.6.1.2.1.1.3.0":                   // sysUpTime
                        case "1.3.6.1.2.1.1.5.0":                   // sysName
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                // valueType is passed through to the wrapper, so whatever it
                                // writes is what the caller sees. If no request succeeds, the
                                // caller's value is left unchanged.
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value == null) {
                                    break;
                                }
                                response = value;
                            }
                            break;

                        case "1.3.6.1.2.1.1.2":                     // sysObjectID
                        case "1.3.6.1.2.1.2.2.1.3":                 // ifType
                        // Here ifPhysAddress shares the GETNEXT case and returns the bytes of the
                        // first instance after the column OID.
                        case "1.3.6.1.2.1.2.2.1.6":                 // ifPhysAddress
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value == null) {
                                    break;
                                }
                                response = value;
                            }
                            break;
                        default:
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value != null) {
                                    response = value;
                                }
                            }
                            break;
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community,string oid)");
                }
            }
            return response;
        }

        //=============================================================================
        /// 
        /// <summary>指定したoidを個別にGetして取得</summary>
        ///

        public string PingCheckOids(string address, string userName, string contextName, string oid) {
            // User/context version of the community PingCheckOids, with the same OID dispatch over
            // a Version3 session and userName and contextName required.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string userName, string contextName, string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() userName " + ((userName == null) ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() contextName " + ((contextName == null) ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + ((oid == null) ? "null" : "[" + oid + "]"));
            }
            string response = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", ex);
                }
                if(userName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", sdkException);
                    }
                    throw sdkException;
                }
                if(contextName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", sdkException);
                    }
                    throw sdkException;
                }
                if(oid == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                int buff_size;
                StringBuilder result;
                try {
                    m_MutexSnmp.WaitOne();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version3, m_SessionTime, m_RetryCount,
                                               null, null, 0,
                                               contextName, null, 0,
                                               userName,
                                               1, 0, 3, 1,
                                               null, null);
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    status = 0;
                    buff_size = 512;
                    result = new StringBuilder(buff_size);
                    // 末尾が"."の場合は、削除
                    if(oid.Substring(oid.Length - 1) == ".") {
                        oid = oid.Remove(oid.Length - 1, 1);
                    }
                    switch(oid) {
                        case "1.3.6.1.2.1.1.1.0":                   // sysDescr
                        case "1.3.6.1.2.1.2.2.1.4":                 // ifMtu
                        case "1.3.6.1.2.1.2.2.1.5":                 // ifSpeed
                        case "1.3.6.1.2.1.1.3.0":                   // sysUpTime
                        case "1.3.6.1.2.1.1.5.0":                   // sysName
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value == null) {
                                    break;
                                }
                                response = value.ToString();
                            }
                            break;

                        case "1.3.6.1.2.1.1.2":                     // sysObjectID
                        case "1.3.6.1.2.1.2.2.1.3":                 // ifType
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value == null) {
                                    break;
                                }
                                response = value.ToString();
                            }

                            break;
                        case "1.3.6.1.2.1.2.2.1.6":                 // ifPhysAddress
                            response = GetMacAddress(ptr, m_Log, address);
                            break;
                        default:
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                object value = NetSnmpWrapper.GetObjectValue(vars);
                                if(value != null) {
                                    response = value.ToString();
                                }
                            }
                            break;
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string userName, string contextName, string oid)");
                }
            }
            return response;
        }

        //=============================================================================
        /// 
        /// <summary>指定したoidを個別にGetして取得</summary>
        /// <remarks>
        /// 取得OID情報をバイト配列で返却(v3.3.0より追加)
        /// </remarks>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, string oid) {
            // Convenience overload that discards the value type reported by the full user/context
            // overload.
            byte valType = 0;
            return PingCheckOidsRaw(address, userName, contextName, oid, ref valType);
        }
        /// <summary>
        /// User/context version of the community raw overload, with the same dispatch, the same
        /// single GETNEXT for ifPhysAddress and the same valueType handling.
        /// </summary>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, string oid, ref byte valueType) {
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string userName, string contextName, string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() userName " + ((userName == null) ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() contextName " + ((contextName == null) ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + ((oid == null) ? "null" : "[" + oid + "]"));
            }
            byte[] response = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", ex);
                }
                if(userName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", sdkException);
                    }
                    throw sdkException;
                }
                if(contextName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", sdkException);
                    }
                    throw sdkException;
                }
                if(oid == null) {
                    SdkException sdkException = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                int status;
                int buff_size;
                try {
                    m_MutexSnmp.WaitOne();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version3, m_SessionTime, m_RetryCount,
                                               null, null, 0,
                                               contextName, null, 0,
                                               userName,
                                               1, 0, 3, 1,
                                               null, null);
                    if(ptr == IntPtr.Zero) {
                        return null;
                    }
                    status = 0;
                    buff_size = 512;
                    new StringBuilder(buff_size);
                    // 末尾が"."の場合は、削除
                    if(oid.Substring(oid.Length - 1) == ".") {
                        oid = oid.Remove(oid.Length - 1, 1);
                    }
                    switch(oid) {
                        case "1.3.6.1.2.1.1.1.0":                   // sysDescr
                        case "1.3.6.1.2.1.2.2.1.4":                 // ifMtu
                        case "1.3.6.1.2.1.2.2.1.5":                 // ifSpeed
                        case "1.3.6.1.2.1.1.3.0":                   // sysUpTime
                        case "1.3.6.1.2.1.1.5.0":                   // sysName
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value == null) {
                                    break;
                                }
                                response = value;
                            }
                            break;

                        case "1.3.6.1.2.1.1.2":                     // sysObjectID
                        case "1.3.6.1.2.1.2.2.1.3":                 // ifType
                        case "1.3.6.1.2.1.2.2.1.6":                 // ifPhysAddress
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value == null) {
                                    break;
                                }
                                response = value;
                            }
                            break;
                        default:
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GET, oid, 5, "", ref status);
                            if(vars != IntPtr.Zero && status == NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                byte[] value = NetSnmpWrapper.GetObjectValueRaw(vars, ref valueType);
                                if(value != null) {
                                    response = value;
                                }
                            }
                            break;
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string userName, string contextName, string oid)");
                }
            }
            return response;
        }

        //=============================================================================
        /// 
        /// <summary>指定機器が対応するOID一覧を取得</summary>
        /// <remarks></remarks>
        ///

        public string[] PingGetOidList(string address, string community) {
            // Walks the sysObjectID subtree of one address with repeated GETNEXT requests over a
            // community-based session. It returns the collected values as strings, or null when
            // none were collected.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string[] PingGetOidList(string address, string community)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingGetOidList() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingGetOidList() community " + ((community == null) ? "null" : "[***]"));
            }
            string[] OIDList = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingGetOidList() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingGetOidList() Paramater Error: address", ex);
                }
                if(community == null) {
                    SdkException sdkException = new SdkException("Snmp.PingGetOidList() Paramater Error: community");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: community", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                try {
                    m_MutexSnmp.WaitOne();
                    // Values are collected in walk order.
                    ArrayList arrayoidlist = new ArrayList();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version1, m_SessionTime, m_RetryCount,
                                               community, null, 0,
                                               null, null, 0,
                                               null,
                                               1, 0, 0, 1,
                                               null, null);
                    // If the session cannot be opened, the list stays empty and null is returned
                    // without error.
                    if (ptr != IntPtr.Zero) {
                        int status = 0;
                        // The walk starts at sysObjectID "1.3.6.1.2.1.1.2", and each GETNEXT
                        // continues from the OID the previous one returned.
                        string oid = "1.3.6.1.2.1.1.2";
                        string prevoidstr = null;
                        while(true) {
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars == IntPtr.Zero || status != NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                break;
                            }
                            object value = NetSnmpWrapper.GetObjectValue(vars);
                            object oidobj = NetSnmpWrapper.GetOid(vars);
                            if(value == null || oidobj == null) {
                                break;
                            }
                            oid = oidobj.ToString();
                            // Response OIDs shorter than 15 characters are skipped, and the walk
                            // continues from them. Index 14 is the last digit of the 15-character
                            // starting OID, and any other character at that position ends the
                            // walk.
                            if(oid.Length < 15) {
                                NetSnmpWrapper.FreeVarBind(vars);
                                continue;
                            }
                            else if(oid.Substring(14, 1) != "2") {
                                break;
                            }
                            string oidstr = value.ToString();
                            // A value equal to the one just stored also ends the walk, so an agent
                            // that keeps returning the same answer cannot loop forever. Duplicates
                            // that are not adjacent are still kept.
                            if(prevoidstr == oidstr) {
                                break;
                            }
                            prevoidstr = oidstr;
                            arrayoidlist.Add(oidstr);
                            // The response is freed before the next request reuses vars, and the
                            // 10 ms sleep spaces out the requests. The response that ends the walk
                            // is freed in finally.
                            NetSnmpWrapper.FreeVarBind(vars);
                            Thread.Sleep(10);
                        }
                    }
                    // No values gives null, not an empty array.
                    if(arrayoidlist.Count != 0) {
                        OIDList = (string[])arrayoidlist.ToArray(typeof(string));
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingGetOidList() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingGetOidList() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string[] PingGetOidList(string address, string community)");
                }
            }
            return OIDList;
        }

        //=============================================================================
        /// 
        /// <summary>指定機器が対応するOID一覧を取得</summary>
        ///

        public string[] PingGetOidList(string address, string userName, string contextName) {
            // User/context version of the community PingGetOidList: the same sysObjectID walk over
            // a Version3 session, with userName and contextName required.
            if(m_Log != null) {
                m_Log.Trace(m_HostIpAddr, "-> public string[] PingGetOidList(string address, string userName, string contextName)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingGetOidList() address " + ((address == null) ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingGetOidList() userName " + ((userName == null) ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingGetOidList() contextName " + ((contextName == null) ? "null" : "[" + contextName + "]"));
            }
            string[] OIDList = null;
            try {
                //-----引数チェック-----
                if(address == null) {
                    SdkException sdkException = new SdkException("Snmp.PingGetOidList() Paramater Error: address");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: address", sdkException);
                    }
                    throw sdkException;
                }
                if(address == "") {
                    return null;
                }
                try {
                    IPAddress ipadr = IPAddress.Parse(address);
                }
                catch(FormatException ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: address", ex);
                    }
                    throw new SdkException("Snmp.PingGetOidList() Paramater Error: address", ex);
                }
                if(userName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingGetOidList() Paramater Error: userName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: userName", sdkException);
                    }
                    throw sdkException;
                }
                if(contextName == null) {
                    SdkException sdkException = new SdkException("Snmp.PingGetOidList() Paramater Error: contextName");
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() Paramater Error: contextName", sdkException);
                    }
                    throw sdkException;
                }
                IntPtr ptr = IntPtr.Zero;
                IntPtr vars = IntPtr.Zero;
                try {
                    m_MutexSnmp.WaitOne();
                    ArrayList arrayoidlist = new ArrayList();
                    ptr = NetSnmpWrapper.SnmpSessionOpen(Ipv6Check(address), m_Port, (int)eSnmpVersion.Version3, m_SessionTime, m_RetryCount,
                                               null, null, 0,
                                               contextName, null, 0,
                                               userName,
                                               1, 0, 3, 1,
                                               null, null);
                    if (ptr != IntPtr.Zero) {
                        int status = 0;
                        string oid = "1.3.6.1.2.1.1.2";
                        string prevoidstr = null;
                        while(true) {
                            vars = NetSnmpWrapper.SnmpRequest(ptr, NetSnmpWrapper.SNMP_MSG_GETNEXT, oid, 5, "", ref status);
                            if(vars == IntPtr.Zero || status != NetSnmpWrapper.SNMP_ERR_NOERROR) {
                                break;
                            }
                            object value = NetSnmpWrapper.GetObjectValue(vars);
                            object oidobj = NetSnmpWrapper.GetOid(vars);
                            if(value == null || oidobj == null) {
                                break;
                            }
                            oid = oidobj.ToString();
                            if(oid.Length < 15) {
                                NetSnmpWrapper.FreeVarBind(vars);
                                continue;
                            }
                            else if(oid.Substring(14, 1) != "2") {
                                break;
                            }
                            string oidstr = value.ToString();
                            if(prevoidstr == oidstr) {
                                break;
                            }
                            prevoidstr = oidstr;
                            arrayoidlist.Add(oidstr);
                            NetSnmpWrapper.FreeVarBind(vars);
                            Thread.Sleep(10);
                        }
                    }
                    if(arrayoidlist.Count != 0) {
                        OIDList = (string[])arrayoidlist.ToArray(typeof(string));
                    }
                }
                catch(Exception ex) {
                    if(m_Log != null) {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() catch Exception", ex);
                    }
                    throw new SdkException("Snmp.PingGetOidList() catch Exception", ex);
                }
                finally {
                    if(vars != IntPtr.Zero) {
                        NetSnmpWrapper.FreeVarBind(vars);
                    }
                    if(ptr != IntPtr.Zero) {
                        NetSnmpWrapper.SnmpSessionClose(ptr);
                    }
                    m_MutexSnmp.ReleaseMutex();
                }
            }
            catch(SdkException) {
                throw;
            }
            catch(Exception ex) {
                if(m_Log != null) {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingGetOidList() catch Exception", ex);
                }
                throw new SdkException("Snmp.PingGetOidList() catch Exception", ex);
            }
            finally {
                if(m_Log != null) {
                    m_Log.Trace(m_HostIpAddr, "<- public string[] PingGetOidList(string address, string userName, string contextName)");
                }
            }
            return OIDList;
        }
    }
}
