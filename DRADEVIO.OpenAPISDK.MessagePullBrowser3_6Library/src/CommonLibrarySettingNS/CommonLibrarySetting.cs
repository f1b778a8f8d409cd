/*
 * Holds the common-library settings, which here are a single LogInfo object. XML conversion is
 * handed to the DataModelsBase base class, and XmlDeserialize casts that result back to this type.
 * Clone deep-copies LogInfo when it is present. Equals compares the LogInfo objects, treating two
 * nulls as equal and a null against a non-null as unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// MfpWrapper機能が使用する共通ライブラリの設定情報を表すクラス</summary>
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        // Field情報
        private LogInfo m_LogInfo;

        /// <summary>
        /// コンストラクタです。</summary>
        public CommonLibrarySetting()
        {
            // A fresh instance has no LogInfo until one is assigned.
            m_LogInfo = null;
        }

        /// <summary>
        /// デシリアライズ可能なXML文字列を返す。</summary>
        /// <returns>デシリアライズ可能なXML文字列。</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列をデシリアライズし、インスタンスを返す。</summary>
        /// <returns>デシリアライズされたインスタンス。</returns>
        public CommonLibrarySetting XmlDeserialize(string s)
        {
            // A null from the base stays null through the cast. An object of another type throws
            // InvalidCastException.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting result = new CommonLibrarySetting();
            // A null LogInfo stays null in the copy.
            if (m_LogInfo != null)
            {
                result.LogInfo = m_LogInfo.Clone();
            }
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            bool result = false;

            // Casting to object makes the null test a reference check that no overloaded ==
            // operator can change.
            if ((object)obj != null)
            {
                // unknown
                if (m_LogInfo == null && obj.LogInfo != null ||
                    m_LogInfo != null && obj.LogInfo == null)
                {
                    return false;
                }
                else if(m_LogInfo != null && obj.LogInfo != null)
                {
                    // The other object's LogInfo.Equals decides, using this object's LogInfo as
                    // the argument.
                    if (!obj.LogInfo.Equals(m_LogInfo))
                    {
                        return false;
                    }
                }

                // Reached when both LogInfo values are null or equal.
                return true;
            }
            return result;
        }

        /// <summary>
        /// LogInfoXMLElementを一つずつ取得する。</summary>
        public LogInfo LogInfo
        {
            get
            {
                return m_LogInfo;
            }
            set
            {
                m_LogInfo = value;
            }
        }
    }
}
