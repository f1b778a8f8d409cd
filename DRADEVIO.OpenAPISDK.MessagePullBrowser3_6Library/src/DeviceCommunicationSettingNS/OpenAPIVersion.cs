/*
 * Pairs a protocol version and an implementation version as two nullable child objects, copying
 * them through their own Clone methods and comparing them through their own Equals. Both slots
 * start null. Clone leaves a missing slot missing in the copy, and Equals treats a missing slot as
 * equal only to another missing slot.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// This represents the entity for OPENAPI VERSION.
    /// </summary>
    public class OpenAPIVersion
    {

        #region private member variables

        private ProtocolVersion m_ProtocolVersion;

        private ImplementVersion m_ImplementVersion;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIVersion()
        {
            // Explicit nulls match the field defaults; a new object has neither version until it
            // is assigned.
            m_ProtocolVersion = null;
            m_ImplementVersion = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// このクラスの複製を作成
        /// </summary>
        /// <returns>複製されたクラスのインスタンス</returns>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion o = new OpenAPIVersion();
            // Each present child is replaced by its own Clone result rather than shared by
            // reference, and a null child is left null in the copy.
            if (m_ProtocolVersion != null) o.ProtocolVersion = m_ProtocolVersion.Clone();
            if (m_ImplementVersion != null) o.ImplementVersion = m_ImplementVersion.Clone();
            return o;
        }
        /// <summary>
        /// このクラスと比較して同じであるかを評価
        /// </summary>
        /// <param name="obj">自分と比較したいインスタンス</param>
        /// <returns>True:同じであるとみなせる。 False:異なる</returns>
        public bool Equals(OpenAPIVersion obj)
        {
            // This overload is chosen only for arguments typed as OpenAPIVersion, and a null
            // argument returns false.
            if (obj != null)
            {
                // The protocol version is compared before the implementation version. For two
                // objects with equal protocol versions where only one has an implementation
                // version, the second pair returns false.
                if ((null == m_ProtocolVersion && null != obj.ProtocolVersion) || (null != m_ProtocolVersion && null == obj.ProtocolVersion)) return false;
                if ((null != m_ProtocolVersion && null != obj.ProtocolVersion) && (!obj.ProtocolVersion.Equals(m_ProtocolVersion))) return false;
                if ((null == m_ImplementVersion && null != obj.ImplementVersion) || (null != m_ImplementVersion && null == obj.ImplementVersion)) return false;
                if ((null != m_ImplementVersion && null != obj.ImplementVersion) && (!obj.ImplementVersion.Equals(m_ImplementVersion))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="ProtocolVersion"/>
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            get { return m_ProtocolVersion; }
            set { m_ProtocolVersion = value; }
        }
        /// <summary>
        /// Property <see cref="ImplementVersion"/>
        /// </summary>
        public ImplementVersion ImplementVersion
        {
            get { return m_ImplementVersion; }
            set { m_ImplementVersion = value; }
        }

        #endregion

    }

}
