/*
 * Request model that groups an ApplicationRegistration, a DeviceInformation, an EventInfo and a
 * language code, with XML conversion inherited from DataModelsBase. XmlSerialize and
 * XmlDeserialize hide the base members with new and only forward to them, the latter casting the
 * result to this type. Clone deep-copies each child that is present and copies the language
 * string. Equals compares the four members in order through each child's own Equals and stops at
 * the first difference; a null child counts as equal only to a null child.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS
{
    /// <summary>ReqGetScreen要素で使用されるデータモデルクラス</summary>
    public class ReqGetScreen : DataModelsBase
    {	
        /// <summary>ApplicationRegistration要素</summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>DeviceInformation要素</summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary>EventInfo要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.EventInfo m_EventInfo;
        /// <summary>Langcode要素</summary>
        private string m_Langcode;

        /// <summary>コンストラクタ</summary>
        public ReqGetScreen()
        {
            // Children start null; Clone and Equals test for null before any call on them.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_EventInfo = null;
        }

        /// <summary>XML文字列が戻ります</summary>
        /// <returns>XML文字列が戻ります</returns>
        new public string XmlSerialize()
        {
            // Declared with new, so a call made through a DataModelsBase reference goes straight
            // to the base method and skips this one.
            return (base.XmlSerialize());
        }
        /// <summary>XmlSerializeで返した文字列をReqGetScreen要素型に変換します</summary>
        /// <param name="s"> データを保持すデオブジェクト</param>
        /// <returns> ReqGetScreenデータモデルクラス</returns>
        new public ReqGetScreen XmlDeserialize(string s)
        {
            // If the base result is not a ReqGetScreen the cast throws InvalidCastException; a
            // null result passes through as null.
            return (ReqGetScreen)(base.XmlDeserialize(s));
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ReqGetScreen Clone()
        {
            // Starts from an instance whose children are all null, so a child missing in the
            // source stays missing in the copy.
            ReqGetScreen dest 
                = new ReqGetScreen();

            // Each child is cloned rather than shared, so editing the copy's children does not
            // change this request.
            if (m_ApplicationRegistration != null)
                dest.ApplicationRegistration = m_ApplicationRegistration.Clone();

            if (m_DeviceInformation != null)
                dest.DeviceInformation = m_DeviceInformation.Clone();

            if (m_EventInfo != null)
                dest.EventInfo = m_EventInfo.Clone();

            // Sharing the string reference gives an independent value because strings cannot be
            // changed in place.
            dest.Langcode = m_Langcode;

            return dest;
        }

        /// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ReqGetScreen"/>に合わせて上書きします。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>
        /// 比較結果の真偽
        /// <list type="bullet">
        /// <item>
        /// <description><c>true</c>:適合</description>
        /// </item>
        /// <item>
        /// <description><c>false</c>:非適合</description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ReqGetScreen obj)
        {
            // A null argument is rejected before any member is examined.
            if (obj == null)
            {
                return false;
            }
            // A nullness mismatch on ApplicationRegistration ends the comparison; e.g. this side
            // set and obj's null returns false.
            if ((m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null)
            || (m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null))
            {
                return false;
            }
            else
            {
                if ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
                {
                    // Delegates to ApplicationRegistration's Equals, called on obj's child with
                    // this child as argument.
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
            }
            // DeviceInformation is compared only after ApplicationRegistration matched.
            if ((m_DeviceInformation == null) && (obj.DeviceInformation != null)
            || (m_DeviceInformation != null) && (obj.DeviceInformation == null))
            {
                return false;
            }
            else
            {
                if ((m_DeviceInformation != null) && (obj.DeviceInformation != null))
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
            }
            // EventInfo, checked third, follows the same null-aware rule through its own Equals.
            if ((m_EventInfo == null) && (obj.EventInfo != null)
            || (m_EventInfo != null) && (obj.EventInfo == null))
            {
                return false;
            }
            else
            {
                if ((m_EventInfo != null) && (obj.EventInfo != null))
                {
                    if (!obj.EventInfo.Equals(m_EventInfo))
                    {
                        return false;
                    }
                }
            }
            // Langcode is compared last, as exact case-sensitive text.
            if ((m_Langcode == null) && (obj.Langcode != null)
            || (m_Langcode != null) && (obj.Langcode == null))
            {
                return false;
            }
            if ((m_Langcode != null) && (obj.Langcode != null))
            {
                if (!obj.Langcode.Equals(m_Langcode))
                {
                    return false;
                }
            }
            // Reached only when all four members matched.
            return true; 
        }

        /// <summary>
        /// <see cref="ApplicationRegistration" />が格納されている<c>ApplicationRegistration</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="ApplicationRegistration" />の参照/設定</para>
        /// <para>ApplicationRegistration要素の値</para>
        /// </value>
        
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            // The setter stores the reference as given; only Clone produces independent children.
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// <see cref="DeviceInformation" />が格納されている<c>DeviceInformation</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DeviceInformation" />の参照/設定</para>
        /// <para>DeviceInformation要素の値</para>
        /// </value>
        
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.EventInfo" />が格納されている<c>EventInfo</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.EventInfo" />の参照/設定</para>
        /// <para>EventInfo要素の値</para>
        /// </value>
        
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.EventInfo EventInfo
        {
            get { return m_EventInfo; }
            set { m_EventInfo = value; }
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>Langcode</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>Langcode要素の値</para>
        /// </value>
        
        public string Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }

    }
}
