using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF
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
}
