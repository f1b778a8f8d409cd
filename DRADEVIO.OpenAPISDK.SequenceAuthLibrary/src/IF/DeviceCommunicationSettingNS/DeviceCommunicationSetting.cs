/*
 * Groups the SendSetting, ReceiveSetting, FunctionVersionSetting and DeviceLoginSetting children
 * under one root that inherits XML conversion from DataModelsBase. XmlSerialize and XmlDeserialize
 * pass straight to the base and only fix the return type. Clone and Equals visit the four children
 * in the same order and rely on each child's own Clone and Equals. Every child starts as null and
 * stays null unless assigned, so callers must check a child before reading into it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>DeviceCommunicationSetting要素で使用されるデータモデルクラス</summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {	
        /// <summary>SendSetting要素</summary>
        private SendSetting m_SendSetting;
        /// <summary>ReceiveSetting要素</summary>
        private ReceiveSetting m_ReceiveSetting;
        /// <summary>FunctionVersionSetting要素</summary>
        private FunctionVersionSetting m_FunctionVersionSetting;
        /// <summary>DeviceLoginSetting要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting m_DeviceLoginSetting;

        /// <summary>コンストラクタ</summary>
        public DeviceCommunicationSetting()
        {
            // The explicit nulls match the field defaults. Clone relies on them so that a child
            // missing in the source stays missing in the copy.
            m_SendSetting = null;
            m_ReceiveSetting = null;
            m_FunctionVersionSetting = null;
            m_DeviceLoginSetting = null;
        }

        /// <summary>XML文字列が戻ります</summary>
        /// <returns>XML文字列が戻ります</returns>
        new public string XmlSerialize()
        {
            // The new modifier hides the base member, so a call through a DataModelsBase reference
            // goes straight to the base. Both paths give the same string, since this body only
            // forwards.
            return (base.XmlSerialize());
        }
        /// <summary>XmlSerializeで返した文字列をDeviceCommunicationSetting要素型に変換します</summary>
        /// <param name="s"> データを保持すデオブジェクト</param>
        /// <returns> DeviceCommunicationSettingデータモデルクラス</returns>
        new public DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // The cast makes the base result usable as this type. If the base returns an object of
            // another type, the cast throws InvalidCastException; a null result passes through as
            // null.
            return (DeviceCommunicationSetting)(base.XmlDeserialize(s));
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public DeviceCommunicationSetting Clone()
        {
            // Starts from the all-null constructor, so only children present in the source get
            // filled in.
            DeviceCommunicationSetting dest 
                = new DeviceCommunicationSetting();

            // Each present child is replaced by whatever its own Clone returns; how deep that copy
            // goes is set by the child types.
            if (m_SendSetting != null)
                dest.SendSetting = m_SendSetting.Clone();

            if (m_ReceiveSetting != null)
                dest.ReceiveSetting = m_ReceiveSetting.Clone();

            if (m_FunctionVersionSetting != null)
                dest.FunctionVersionSetting = m_FunctionVersionSetting.Clone();

            if (m_DeviceLoginSetting != null)
                dest.DeviceLoginSetting = m_DeviceLoginSetting.Clone();

            return dest;
        }

        /// <summary>
        /// BaseClassのEqualsメソッドを<see cref="DeviceCommunicationSetting"/>に合わせて上書きします。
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
        public bool Equals(DeviceCommunicationSetting obj)
        {
            // A null argument is unequal; without this check the property reads on obj below would
            // throw NullReferenceException.
            if (obj == null)
            {
                return false;
            }
            // Because && binds tighter than ||, this reads as (this null and other set) or (this
            // set and other null), meaning exactly one side is missing.
            if ((m_SendSetting == null) && (obj.SendSetting != null)
            || (m_SendSetting != null) && (obj.SendSetting == null))
            {
                return false;
            }
            else
            {
                // When both sides are present, the decision goes to SendSetting's own Equals,
                // called on obj's child with this object's child as the argument.
                if ((m_SendSetting != null) && (obj.SendSetting != null))
                {
                    if (!obj.SendSetting.Equals(m_SendSetting))
                    {
                        return false;
                    }
                }
            }
            // The same null-mismatch and delegation pattern repeats for ReceiveSetting,
            // FunctionVersionSetting and DeviceLoginSetting, returning at the first difference.
            // Both sides null counts as a match.
            if ((m_ReceiveSetting == null) && (obj.ReceiveSetting != null)
            || (m_ReceiveSetting != null) && (obj.ReceiveSetting == null))
            {
                return false;
            }
            else
            {
                if ((m_ReceiveSetting != null) && (obj.ReceiveSetting != null))
                {
                    if (!obj.ReceiveSetting.Equals(m_ReceiveSetting))
                    {
                        return false;
                    }
                }
            }
            if ((m_FunctionVersionSetting == null) && (obj.FunctionVersionSetting != null)
            || (m_FunctionVersionSetting != null) && (obj.FunctionVersionSetting == null))
            {
                return false;
            }
            else
            {
                if ((m_FunctionVersionSetting != null) && (obj.FunctionVersionSetting != null))
                {
                    if (!obj.FunctionVersionSetting.Equals(m_FunctionVersionSetting))
                    {
                        return false;
                    }
                }
            }
            if ((m_DeviceLoginSetting == null) && (obj.DeviceLoginSetting != null)
            || (m_DeviceLoginSetting != null) && (obj.DeviceLoginSetting == null))
            {
                return false;
            }
            else
            {
                if ((m_DeviceLoginSetting != null) && (obj.DeviceLoginSetting != null))
                {
                    if (!obj.DeviceLoginSetting.Equals(m_DeviceLoginSetting))
                    {
                        return false;
                    }
                }
            }
            // Reached only when all four children are null on both sides or equal by their own
            // Equals.
            return true; 
        }

        /// <summary>
        /// <see cref="SendSetting" />が格納されている<c>SendSetting</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="SendSetting" />の参照/設定</para>
        /// <para>SendSetting要素の値</para>
        /// </value>
        
        public SendSetting SendSetting
        {
            get { return m_SendSetting; }
            // Stores the reference as given, with no copy, so later changes to the passed object
            // show through this property.
            set { m_SendSetting = value; }
        }

        /// <summary>
        /// <see cref="ReceiveSetting" />が格納されている<c>ReceiveSetting</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="ReceiveSetting" />の参照/設定</para>
        /// <para>ReceiveSetting要素の値</para>
        /// </value>
        
        public ReceiveSetting ReceiveSetting
        {
            get { return m_ReceiveSetting; }
            set { m_ReceiveSetting = value; }
        }

        /// <summary>
        /// <see cref="FunctionVersionSetting" />が格納されている<c>FunctionVersionSetting</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="FunctionVersionSetting" />の参照/設定</para>
        /// <para>FunctionVersionSetting要素の値</para>
        /// </value>
        
        public FunctionVersionSetting FunctionVersionSetting
        {
            get { return m_FunctionVersionSetting; }
            set { m_FunctionVersionSetting = value; }
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting" />が格納されている<c>DeviceLoginSetting</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting" />の参照/設定</para>
        /// <para>DeviceLoginSetting要素の値</para>
        /// </value>
        
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting DeviceLoginSetting
        {
            get { return m_DeviceLoginSetting; }
            set { m_DeviceLoginSetting = value; }
        }

    }
}
