/*
 * Defines what the session registry needs from a device session: IP, serial, device ID, settings
 * and session ID. AbacusSharpSession implements it over a CMPFDeviceSettings object, a session ID
 * and the logged-on user. Its device getters return string.Empty while Device is null, and
 * AbacusWebEnvironment.AddDeviceToSession refuses a session with an empty IP. So Device must be
 * assigned before the session is registered. OnLogIn and OnLogOut swap the current user in and
 * out.
 */
using System.Data.SqlClient;

using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.FrameWork.DataAccess;

using AbacusMFPCommonLib;

namespace AbacusSessionManager
{
    //AbacusSharpSession basic implementation for each device -please extend this to implement further generifcation of device

    public interface IAbacusDeviceSession
    {
        string GetDeviceIP();
        string GetDeviceSerial();

        CMPFDeviceSettings GetDevice();
        string GetDeviceID();
        string GetSessionID();
    }

    public class AbacusSharpSession : IAbacusDeviceSession
    {
        CMPFDeviceSettings _device = null;
        string _sessionid = string.Empty;
        LoggedonUser _loggedonuser = null;
        public AbacusSharpSession()
        { }
        #region IAbacusDeviceSession Members
        /// <summary>
        /// Returns string.Empty until SessionID has been assigned.
        /// </summary>
        public string GetSessionID()
        { return SessionID; }
        public string GetDeviceIP()
        {
            if (_device != null)
                return _device.IPAddress;
            return string.Empty;
        }
        public string GetDeviceSerial()
        {
            if (_device != null)
                return _device.SerialNumber;
            return string.Empty;
        }
        public CMPFDeviceSettings GetDevice()
        {
            return _device;
        }
        public string GetDeviceID()
        {
            if (_device != null)
                return _device.DeviceID;
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Always replaces the current user and returns true; a user still logged in is only logged
        /// as an error. When a device is set, user.ID is read for the trace, so a null user throws
        /// there.
        /// </summary>
        public bool OnLogIn(LoggedonUser user)
        {
            if (_loggedonuser != null)
            {
                LogManager.Trace("OnLogIn", TraceCategoryType.Error, "Previous user not logout for device");
            }

            _loggedonuser = user;
            if (_device != null)
            {
                LogManager.Trace("OnLogIn new user", TraceCategoryType.Debug, "user=" + user.ID, "device=" + _device.IPAddress);
            }
            return true;
        }
        /// <summary>
        /// Clears the user whatever ID is passed, and always returns true.
        /// </summary>
        public bool OnLogOut(string userId)
        {
            _loggedonuser = null;
            return true;
        }
        public string SessionID
        {
            set
            {
                _sessionid = value;
            }
            get
            {
                return _sessionid;
            }
        }

        public CMPFDeviceSettings Device
        {
            set
            {
                _device = value;
            }
            get
            {
                return _device;
            }
        }

        /// <summary>
        /// Assigning through this setter bypasses the checks and tracing in OnLogIn.
        /// </summary>
        public LoggedonUser User
        {
            get { return _loggedonuser; }
            set { _loggedonuser = value; }
        }
    }
}
