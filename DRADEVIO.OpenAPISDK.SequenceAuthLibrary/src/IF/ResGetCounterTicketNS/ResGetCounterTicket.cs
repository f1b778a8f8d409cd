/*
 * Response model carrying a Result, a User and a CounterTicket, converted to and from XML through
 * DataModelsBase. XmlSerialize and XmlDeserialize hide the base members and only forward,
 * deserialize casting to this type. Clone deep-copies whichever of the three children exist,
 * leaving missing ones null. Equals rejects a null argument, then walks Result, User and
 * CounterTicket in that order, returning false at the first nullness mismatch or at the first
 * child its own Equals reports unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS
{
    /// <summary>ResGetCounterTicket要素で使用されるデータモデルクラス</summary>
    public class ResGetCounterTicket : DataModelsBase
    {	
        /// <summary>Result要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>User要素</summary>
        private User m_User;
        /// <summary>CounterTicket要素</summary>
        private CounterTicket m_CounterTicket;

        /// <summary>コンストラクタ</summary>
        public ResGetCounterTicket()
        {
            // All three children start null, which Clone and Equals handle explicitly.
            m_Result = null;
            m_User = null;
            m_CounterTicket = null;
        }

        /// <summary>XML文字列が戻ります</summary>
        /// <returns>XML文字列が戻ります</returns>
        new public string XmlSerialize()
        {
            // Forwards to the base; being declared new, it is bypassed when called through a
            // DataModelsBase reference.
            return (base.XmlSerialize());
        }
        /// <summary>XmlSerializeで返した文字列をResGetCounterTicket要素型に変換します</summary>
        /// <param name="s"> データを保持すデオブジェクト</param>
        /// <returns> ResGetCounterTicketデータモデルクラス</returns>
        new public ResGetCounterTicket XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns some other type; null
            // passes through.
            return (ResGetCounterTicket)(base.XmlDeserialize(s));
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ResGetCounterTicket Clone()
        {
            ResGetCounterTicket dest 
                = new ResGetCounterTicket();

            // Each present child is cloned, so changes to the copy's Result, User or CounterTicket
            // leave this instance untouched.
            if (m_Result != null)
                dest.Result = m_Result.Clone();

            if (m_User != null)
                dest.User = m_User.Clone();

            if (m_CounterTicket != null)
                dest.CounterTicket = m_CounterTicket.Clone();

            return dest;
        }

        /// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ResGetCounterTicket"/>に合わせて上書きします。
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
        public bool Equals(ResGetCounterTicket obj)
        {
            // A null argument fails at once.
            if (obj == null)
            {
                return false;
            }
            // One null Result against a non-null one ends the check before User is examined.
            if ((m_Result == null) && (obj.Result != null)
            || (m_Result != null) && (obj.Result == null))
            {
                return false;
            }
            else
            {
                if ((m_Result != null) && (obj.Result != null))
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
            }
            // User is compared second; e.g. equal Results but a User only on this side returns
            // false here.
            if ((m_User == null) && (obj.User != null)
            || (m_User != null) && (obj.User == null))
            {
                return false;
            }
            else
            {
                if ((m_User != null) && (obj.User != null))
                {
                    // Delegates to User's Equals on obj's child.
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
            }
            // CounterTicket is compared last under the same null-aware rule.
            if ((m_CounterTicket == null) && (obj.CounterTicket != null)
            || (m_CounterTicket != null) && (obj.CounterTicket == null))
            {
                return false;
            }
            else
            {
                if ((m_CounterTicket != null) && (obj.CounterTicket != null))
                {
                    if (!obj.CounterTicket.Equals(m_CounterTicket))
                    {
                        return false;
                    }
                }
            }
            // Reached only when all three children matched.
            return true; 
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result" />が格納されている<c>Result</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result" />の参照/設定</para>
        /// <para>Result要素の値</para>
        /// </value>
        
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// <see cref="User" />が格納されている<c>User</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="User" />の参照/設定</para>
        /// <para>User要素の値</para>
        /// </value>
        
        public User User
        {
            get { return m_User; }
            // Stores the reference as given; Clone is the way to get an independent copy.
            set { m_User = value; }
        }

        /// <summary>
        /// <see cref="CounterTicket" />が格納されている<c>CounterTicket</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="CounterTicket" />の参照/設定</para>
        /// <para>CounterTicket要素の値</para>
        /// </value>
        
        public CounterTicket CounterTicket
        {
            get { return m_CounterTicket; }
            set { m_CounterTicket = value; }
        }

    }
}
