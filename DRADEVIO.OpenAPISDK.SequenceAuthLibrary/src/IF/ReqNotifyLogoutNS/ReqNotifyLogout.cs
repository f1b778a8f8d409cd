/*
 * Holds the data for a logout notification request: application registration, device information
 * and user, each an optional nested object that starts out null. XmlSerialize and XmlDeserialize
 * pass straight to DataModelsBase and only narrow the return type. Clone builds a new instance and
 * deep-copies each part that is set. Equals compares the parts pair by pair, treating null as a
 * valid value that matches only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS
{
    #region ReqNotifyLogout
    /// <summary>ユーザー情報を通知する</summary>
    public class ReqNotifyLogout : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region Fields
        // 非公開変数
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        #endregion

        /// <summary>
        /// Clone relies on these nulls: it assigns only the parts that are set on the source, so
        /// every other part keeps the null set here.
        /// </summary>
        public ReqNotifyLogout()
        {
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_User = null;
    	}

        #region Properties
        // プロパティ定義
        /// <summary>アプリ登録情報</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        /// <summary>デバイス情報</summary>
        public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set { this.m_DeviceInformation = value;}
        }
        /// <summary>ユーザー情報</summary>
        public User User
        {
            get { return this.m_User; }
            set { this.m_User = value; }
        }
        #endregion

        #region Xmlシリアライズ・デシリアライズ
        /// <summary>
        /// xml形式の文字列へシリアライズする
        /// </summary>
        /// <returns>シリアライズした文字列を返す。失敗した場合はnullを返す</returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">保存に失敗した場合に発生</exception>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// xml形式の文字列をデシリアライズする
        /// </summary>
        /// <param name="s">デシリアライズ対象の文字列</param>
        /// <returns>デシリアライズしたクラスを返す。失敗した場合はnullを返す</returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">取得に失敗した場合に発生</exception>
        public ReqNotifyLogout XmlDeserialize(string s) 
        {
            // The cast narrows the base result to this type, and a null result from the base
            // passes through the cast unchanged.
            return (ReqNotifyLogout)base.XmlDeserialize(s);
        }
        #endregion

        #region Clone()
        /// <summary>
        /// ユーザー情報を通知するのすべてのフィールドをコピーする。
        /// </summary>
        public ReqNotifyLogout Clone()
        {
            // The new instance starts with every part null, so a part that is null on the source
            // stays null in the copy without an explicit assignment.
            var dataModel = new ReqNotifyLogout();
            if (this.m_ApplicationRegistration != null)
            {
                // Each part is copied through its own Clone, so the copy does not share that part
                // object with the original.
                dataModel.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                dataModel.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_User != null)
            {
                dataModel.User = this.m_User.Clone();
            }
            return dataModel;
        }
        #endregion

        #region Equals()
        /// <summary>
        /// オブジェクトの内容が同一かどうかを判断する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqNotifyLogout obj)
        {
            // Casting to object makes this a plain reference test, so any == operator defined on
            // the type has no effect here; a null argument skips to return false.
            if ((object)obj != null)
            {
                // This first rejects the case where exactly one side has the part. For example,
                // this with no ApplicationRegistration against obj with one returns false before
                // any nested Equals call.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // Both sides are non-null here, so the nested Equals is called on obj's part
                    // with this part as the argument; checking stops at the first part that
                    // differs.
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                if (this.m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(this.m_User))
                    {
                        return false;
                    }
                }
                // Reached only when every part is either null on both sides or equal by its own
                // Equals.
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
