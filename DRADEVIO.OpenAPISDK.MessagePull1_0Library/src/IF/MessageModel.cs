using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF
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
    /// An answer to a request: the device's answer to the application's, or the application's to the device's.
    /// </summary>
    public interface IResponse
    {
        Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        Common.ResultNS.Result Result { get; set; }
    }

    /// <summary>
    /// A message that carries a file beside its XML.
    /// </summary>
    public interface IFileStream
    {
        System.IO.Stream FileStream { get; set; }
    }
}
