/*
 * Holds a request to return a counter ticket, with four optional nested parts: application
 * registration, device information, user and the counter ticket itself. The serialization methods
 * only forward to DataModelsBase and narrow the result type. Clone deep-copies each part that is
 * set. Equals walks the four parts in declaration order and returns false at the first difference.
 * Any part may be null: Clone leaves a null part null, and Equals counts null against null as a
 * match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
    #region ReqReturnCounterTicket
    /// <summary>カウンターチケットの返却要求</summary>
    public class ReqReturnCounterTicket : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region Fields
        // 非公開変数
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private CounterTicket m_CounterTicket;
        #endregion

        /// <summary>
        /// Clone depends on these nulls, because a part it skips when the source part is null keeps
        /// the value set here.
        /// </summary>
        public ReqReturnCounterTicket()
        {
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_User = null;
            this.m_CounterTicket = null;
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
        /// <summary>カウンターチケット情報</summary>
        public CounterTicket CounterTicket
        {
            get { return this.m_CounterTicket; }
            set { this.m_CounterTicket = value; }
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
            // This only forwards to DataModelsBase, and the result, including null on failure,
            // comes from there unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// xml形式の文字列をデシリアライズする
        /// </summary>
        /// <param name="s">デシリアライズ対象の文字列</param>
        /// <returns>デシリアライズしたクラスを返す。失敗した場合はnullを返す</returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">取得に失敗した場合に発生</exception>
        public ReqReturnCounterTicket XmlDeserialize(string s) 
        {
            // The cast narrows the base result to this type, and a null result is returned as
            // null.
            return (ReqReturnCounterTicket)base.XmlDeserialize(s);
        }
        #endregion

        #region Clone()
        /// <summary>
        /// カウンターチケットの返却要求のすべてのフィールドをコピーする。
        /// </summary>
        public ReqReturnCounterTicket Clone()
        {
            // Each part is assigned through its property and receives a fresh clone of the nested
            // object rather than the source reference.
            var dataModel = new ReqReturnCounterTicket();
            if (this.m_ApplicationRegistration != null)
            {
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
            if (this.m_CounterTicket != null)
            {
                // CounterTicket is copied the same way as the other parts, so the ticket held in
                // the copy is a separate object from the original's.
                dataModel.CounterTicket = this.m_CounterTicket.Clone();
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
        public bool Equals(ReqReturnCounterTicket obj)
        {
            // Casting to object forces a reference check against null. A null argument skips all
            // comparisons and returns false at the end.
            if ((object)obj != null)
            {
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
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
                // This uses the same two-step check as the earlier parts. A null on only one side
                // fails at once, and CounterTicket.Equals is called only when both are set. For
                // example, both null passes on to the final true.
                if ((this.m_CounterTicket == null && obj.CounterTicket != null) || (this.m_CounterTicket != null && obj.CounterTicket == null))
                {
                    return false;
                }
                if (this.m_CounterTicket != null && obj.CounterTicket != null)
                {
                    if (!obj.CounterTicket.Equals(this.m_CounterTicket))
                    {
                        return false;
                    }
                }
                // True means all four parts matched, with null counted as equal to null.
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
