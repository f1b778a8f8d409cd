/*
 * Keeps one process-wide registry of device sessions, keyed by device IP, and reaches it through
 * the static Instance. AddDeviceToSession registers a session. GetDeviceFromSession finds one by
 * IP, GetDeviceBasedOnSession finds one by session ID, and RemoveDeviceFromSession drops one.
 * Every read or write of the table happens inside a lock on _accesslock. Failures are recorded
 * through the inherited Set and can be read from ErrorNumber and ErrorMessge. Only
 * AddDeviceToSession calls Reset first; the lookups set an error on failure but leave the earlier
 * value in place on success.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.FrameWork.DataAccess;

using AbacusMFPCommonLib;


namespace AbacusSessionManager
{
    public sealed class AbacusWebEnvironment : IAbacusError
    {
        /// <summary>
        /// Created eagerly. The private constructor below stops any other instance from being made,
        /// so every caller shares one table and one error state.
        /// </summary>
        static AbacusWebEnvironment  _Instance = new AbacusWebEnvironment();
        private AbacusWebEnvironment()
        {
            
        }

        public static AbacusWebEnvironment Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Maps a device IP string to its IAbacusDeviceSession.
        /// </summary>
        System.Collections.Hashtable _devicesessions = new System.Collections.Hashtable();
        object _accesslock = new object();
        
        /// <summary>
        /// Returns true only when the IP was not yet registered. A second session for the same IP
        /// is left out and returns false without setting an error. Exceptions are logged and also
        /// return false.
        /// </summary>
        public bool AddDeviceToSession(IAbacusDeviceSession oDeviceSession)
        {
            try
            {
                Reset();
                string sIP = oDeviceSession.GetDeviceIP();
                // GetDeviceIP gives string.Empty when the session has no device settings, so a
                // session with no Device is rejected here with error 200.
                if (sIP == string.Empty)
                {
                    Set("invalid DeviceIP",200);
                    LogManager.Trace("AbacusWebEnvironment.AddDeviceToSession", TraceCategoryType.Error, "invalid deviceIP Address");
                    return false;
                }
                lock (_accesslock)
                {
                    if (!_devicesessions.ContainsKey(sIP))
                    {
                        _devicesessions.Add(sIP, oDeviceSession);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusWebEnvironment.AddDeviceToSession", ex);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns null and sets error 1 when the IP is not registered; an exception is logged and
        /// sets -100.
        /// </summary>
        public IAbacusDeviceSession GetDeviceFromSession(string ip)
        {
            IAbacusDeviceSession oDevice = null;
            try
            {
                lock (_accesslock)
                {
                    if (!_devicesessions.ContainsKey(ip))
                        Set("device not not exists in session", 1);
                    else
                    {
                        oDevice = (IAbacusDeviceSession)_devicesessions[ip];
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("GetDeviceFromSession", ex);
                Set(ex.Message, -100);
            }
            return oDevice;
        }
        /// <summary>
        /// Scans every entry and compares lowercased session IDs, returning the first match or
        /// null. A null sessionid or a null GetSessionID result throws, and that is caught and
        /// recorded as -100.
        /// </summary>
        public IAbacusDeviceSession GetDeviceBasedOnSession(string sessionid)
        {
            IAbacusDeviceSession oDevice = null;
            try
            {
                System.Collections.IDictionaryEnumerator deviceEnum;
                IAbacusDeviceSession currDevice;
                lock (_accesslock)
                {
                    // Enumerating inside the lock stops Add or Remove from changing the table
                    // mid-scan, which would make MoveNext throw.
                    deviceEnum = _devicesessions.GetEnumerator();
                    while (deviceEnum.MoveNext())
                    {
                        currDevice = null;
                        currDevice = (IAbacusDeviceSession)deviceEnum.Entry.Value;
                        if (currDevice != null && currDevice.GetSessionID().ToLower() == sessionid.ToLower())
                        {
                            oDevice = currDevice;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("GetDeviceBasedOnSession", ex);
                Set(ex.Message, -100);
            }
            return oDevice;
        }
        /// <summary>
        /// Removing an IP that is not registered does nothing. Only an actual removal is logged at
        /// Debug level, and exceptions are logged without setting an error.
        /// </summary>
        public void RemoveDeviceFromSession(string ip)
        {
            try
            {
                lock (_accesslock)
                {
                    if (_devicesessions.ContainsKey(ip))
                    {
                        _devicesessions.Remove(ip);
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("AbacusWebEnvironment.RemoveDeviceFromSession", TraceCategoryType.Debug, "RemoveDeviceFromSession", ip);
                    
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("RemoveDeviceFromSession.EndSession", ex);
            }
        }
    }
}
