/*
 * A request message with two optional parts, an ApplicationRegistration and a DeviceInformation,
 * that gets its XML conversion from DataModelsBase. XmlSerialize and XmlDeserialize pass straight
 * to the base, and XmlDeserialize casts the base result back to this type. Clone and Equals handle
 * the message part by part and hand each non-null part to that part's own Clone or Equals. A
 * missing part stays null in the copy, and it matches only another missing part.
 */
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS
{
    /// <summary>
    /// ReqConfirmConnectクラス
    /// </summary>
    /// <explanation>
    /// ReqConfirmConnect
    /// </explanation>
    public class ReqConfirmConnect : DataModelsBase
    {
        /// <summary>
        /// Both parts start null in the constructor, and either may stay null through Clone and
        /// Equals.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        public ReqConfirmConnect()
        {
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <returns>
        /// xml文字列型
        /// </returns>
        public string XmlSerialize()
        {
            // Declared with the same signature as the base method, so it hides it; the returned
            // text is whatever the base produces for this instance.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        ///<param name="s">xml文字列</param>
        /// <returns>
        /// ReqConfirmConnectクラス
        /// </returns>
        public ReqConfirmConnect XmlDeserialize(string s)
        {
            // The base result is cast to this type: a null result comes back as null, and an
            // object of any other type makes the cast throw InvalidCastException.
            return (ReqConfirmConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ReqConfirmConnect Clone()
        {
            // Each part goes through its own Clone only when present; an absent part is left null
            // on the copy, as the constructor set it.
            ReqConfirmConnect ret = new ReqConfirmConnect();

            if (this.m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            return ret;

        }
        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ReqConfirmConnect obj)
        {
            if (obj == null)
            {
                return false;
            }

            // ApplicationRegistration
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
            // Both parts are present here, so the comparison is handed to the argument's part,
            // called with this instance's part. The private field of the other instance is
            // readable because the code is inside the same class.
            if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (obj.m_ApplicationRegistration.Equals(this.m_ApplicationRegistration) == false) return false;
            }
            // DeviceInformation
            if (this.m_DeviceInformation == null && obj.DeviceInformation != null ||
                this.m_DeviceInformation != null && obj.DeviceInformation == null) return false;
            if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
            {
                // DeviceInformation is checked only after ApplicationRegistration has matched, so
                // a mismatch in the first part returns false without looking at the second.
                if (obj.m_DeviceInformation.Equals(this.m_DeviceInformation) == false) return false;
            }

            return true;

        }
        /// <summary>
        /// データ型ApplicationRegistrationの取得
        /// </summary>
        /// <value>
        /// データ型ApplicationRegistrationの取得
        /// </value>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// データ型DeviceInformationの取得
        /// </summary>
        /// <value>
        /// データ型DeviceInformationの取得
        /// </value>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { this.m_DeviceInformation = value; }
        }
    }
}
