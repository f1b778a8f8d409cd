/*
 * Holds a bool, AutoNumberSetting, and a long, ConfirmSessionTimer, with Clone to copy them and
 * Equals to compare them. A new instance starts with false and 0.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    public class SessionSetting
    {
        #region Field
        private bool m_AutoNumberSetting;
        /// <summary>
        /// The class puts no range on the timer value; any long, including negative values and
        /// zero, is stored as given.
        /// </summary>
        private long m_ConfirmSessionTimer;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>SessionSetting</returns>
        public SessionSetting Clone()
        {
            SessionSetting obj = new SessionSetting();
            obj.AutoNumberSetting = m_AutoNumberSetting;
            obj.ConfirmSessionTimer = m_ConfirmSessionTimer;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">SessionSetting</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(SessionSetting target)
        {
            // A null target is never equal. Both fields are value types, so there is no null case
            // per field: each is compared with its own Equals, so timers 30 and 31 differ, and the
            // first mismatch returns false.
            if (target != null)
            {
                if (target.AutoNumberSetting.Equals(AutoNumberSetting) == false)
                {
                    return false;
                }
                if (target.ConfirmSessionTimer.Equals(ConfirmSessionTimer) == false)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// AutoNumberSetting
        /// </summary>
        public bool AutoNumberSetting
        {
            get { return m_AutoNumberSetting; }
            set { m_AutoNumberSetting = value; }
        }
        /// <summary>
        /// ConfirmSessionTimer
        /// </summary>
        public long ConfirmSessionTimer
        {
            get { return m_ConfirmSessionTimer; }
            set { m_ConfirmSessionTimer = value; }
        }
        #endregion
    }
}
