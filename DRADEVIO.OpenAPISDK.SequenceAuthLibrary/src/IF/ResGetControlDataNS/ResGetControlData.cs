/*
 * Response model holding a Result and a SelectionData, with XML conversion inherited from
 * DataModelsBase. XmlSerialize and XmlDeserialize hide the base members and only forward to them,
 * the latter casting to this type. Clone deep-copies each child that exists. Equals returns false
 * for a null argument, then compares Result and SelectionData in that order through their own
 * Equals, treating two nulls as equal and one null as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS
{
    /// <summary>ResGetControlData要素で使用されるデータモデルクラス</summary>
    public class ResGetControlData : DataModelsBase
    {	
        /// <summary>Result要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>SelectionData要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.SelectionData m_SelectionData;

        /// <summary>コンストラクタ</summary>
        public ResGetControlData()
        {
            // Both children start null; the null checks in Clone and Equals handle this state.
            m_Result = null;
            m_SelectionData = null;
        }

        /// <summary>XML文字列が戻ります</summary>
        /// <returns>XML文字列が戻ります</returns>
        new public string XmlSerialize()
        {
            // Declared with new, so a call through a DataModelsBase reference goes straight to the
            // base method.
            return (base.XmlSerialize());
        }
        /// <summary>XmlSerializeで返した文字列をResGetControlData要素型に変換します</summary>
        /// <param name="s"> データを保持すデオブジェクト</param>
        /// <returns> ResGetControlDataデータモデルクラス</returns>
        new public ResGetControlData XmlDeserialize(string s)
        {
            // A base result of another type makes the cast throw InvalidCastException; a null
            // result stays null.
            return (ResGetControlData)(base.XmlDeserialize(s));
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ResGetControlData Clone()
        {
            ResGetControlData dest 
                = new ResGetControlData();

            // Children are cloned, so the copy shares no child object with this instance; absent
            // children stay null.
            if (m_Result != null)
                dest.Result = m_Result.Clone();

            if (m_SelectionData != null)
                dest.SelectionData = m_SelectionData.Clone();

            return dest;
        }

        /// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ResGetControlData"/>に合わせて上書きします。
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
        public bool Equals(ResGetControlData obj)
        {
            // A null argument is rejected before any child is examined.
            if (obj == null)
            {
                return false;
            }
            // E.g. this Result set and obj's Result null gives false without looking at
            // SelectionData.
            if ((m_Result == null) && (obj.Result != null)
            || (m_Result != null) && (obj.Result == null))
            {
                return false;
            }
            else
            {
                if ((m_Result != null) && (obj.Result != null))
                {
                    // Result equality follows Result's own Equals, called on obj's child.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
            }
            // SelectionData is compared only after Result matched.
            if ((m_SelectionData == null) && (obj.SelectionData != null)
            || (m_SelectionData != null) && (obj.SelectionData == null))
            {
                return false;
            }
            else
            {
                if ((m_SelectionData != null) && (obj.SelectionData != null))
                {
                    if (!obj.SelectionData.Equals(m_SelectionData))
                    {
                        return false;
                    }
                }
            }
            // Reached only when both children matched.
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
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.SelectionData" />が格納されている<c>SelectionData</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.SelectionData" />の参照/設定</para>
        /// <para>SelectionData要素の値</para>
        /// </value>
        
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.SelectionData SelectionData
        {
            get { return m_SelectionData; }
            // The setter stores the given reference without cloning.
            set { m_SelectionData = value; }
        }

    }
}
