/*
 * Gives every message here XML round-tripping typed to its own class: T is the concrete message,
 * so XmlDeserialize and Clone return T. FunctionMessage adds a function version and an XmlIgnore
 * stream, and ResultMessage adds a Result.
 */
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF
{
    /// <summary>
    /// 機器のXMLとやり取りするメッセージ・設定
    /// </summary>
    public abstract class MessageModel<T> : DataModelsBase where T : MessageModel<T>
    {
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new T XmlDeserialize(string s)
        {
            return (T)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copies by serializing to XML text and reading it back, so the copy holds only what that
        /// XML carries.
        /// </summary>
        public T Clone()
        {
            return XmlDeserialize(XmlSerialize());
        }
    }

    /// <summary>
    /// 機能バージョンを持つ要求・応答・通知。添付ファイルはXMLの外で運ぶ。
    /// </summary>
    public abstract class FunctionMessage<T> : MessageModel<T> where T : FunctionMessage<T>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        [XmlIgnore]
        public Stream FileStream { get; set; }
    }

    /// <summary>
    /// 処理結果を持つ応答
    /// </summary>
    public abstract class ResultMessage<T> : FunctionMessage<T> where T : ResultMessage<T>
    {
        public Common.ResultNS.Result Result { get; set; }
    }
}
