/*
 * Holds the response to closing an application-link operation. It carries a function version and a
 * result object. XML conversion is handed to the DataModelsBase base class, and XmlDeserialize
 * casts the base result back to this type. Clone makes a deep copy by calling Clone on each
 * non-null child. Equals checks the function version first and then the result, and it stops at
 * the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtCloseApplicationNS
{
    /// <summary>
    /// アプリケーション連携用動作をクローズするための応答情報を表すクラス</summary>
    public class AppResExtCloseApplication : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        // Field情報
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// コンストラクタです。</summary>
        public AppResExtCloseApplication()
        {
            m_FunctionVersion = null;
            // Both children start as null, so a fresh response holds nothing until its properties
            // are assigned.
            m_Result = null;
        }

        /// <summary>
        /// デシリアライズ可能なXML文字列を返す。</summary>
        /// <returns>デシリアライズ可能なXML文字列。</returns>
        public string XmlSerialize()
        {
            // Forwards unchanged to the base implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列をデシリアライズし、インスタンスを返す。</summary>
        /// <returns>デシリアライズされたインスタンス。</returns>
        public AppResExtCloseApplication XmlDeserialize(string s)
        {
            // A null from the base passes through the cast as null. Any object that is not an
            // AppResExtCloseApplication throws InvalidCastException.
            return (AppResExtCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public AppResExtCloseApplication Clone()
        {
            AppResExtCloseApplication result = new AppResExtCloseApplication();
            // A null child stays null in the copy, because the new instance already starts with
            // nulls.
            if (m_FunctionVersion != null)
            {
                result.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                result.Result = m_Result.Clone();
            }
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(AppResExtCloseApplication obj)
        {
            // Left false, and returned only when obj is null.
            bool result = false;

            // Casting to object forces a reference check that no overloaded == operator can
            // change.
            if ((object)obj != null)
            {
                // unknown
                if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                    m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // A null on only one side means unequal. A null on both sides passes on to the
                    // result check.
                    return false;
                }
                else if(m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_Result == null && obj.Result != null ||
                    m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if(m_Result != null && obj.Result != null)
                {
                    // The other object's Result.Equals is called with this object's Result, so
                    // that type's own rules decide this comparison.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                // Both members matched, each either null on both sides or equal.
                return true;
            }
            return result;
        }

        /// <summary>
        /// FunctionVersionXMLElementを一つずつ取得する。</summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // The setter keeps the given reference and does not clone it, so the caller and
                // this response share the object.
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// ResultXMLElementを一つずつ取得する。</summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
    }
}
