/*
 * Holds two string keys as one value, both set together by the constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    struct KeyPair
    {
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
        public string Key1;
        public string Key2;
    }
}
