using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF
{
    /// <summary>
    /// A message or setting that goes to and from the device's XML.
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

        public T Clone()
        {
            return XmlDeserialize(XmlSerialize());
        }
    }

    /// <summary>
    /// 機器とやり取りするメッセージ（機能バージョン付き）
    /// </summary>
    internal interface IMessage
    {
        Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }

    /// <summary>
    /// 応答（機能バージョンと結果）
    /// </summary>
    internal interface IResponse : IMessage
    {
        Common.ResultNS.Result Result { get; set; }
    }
}
