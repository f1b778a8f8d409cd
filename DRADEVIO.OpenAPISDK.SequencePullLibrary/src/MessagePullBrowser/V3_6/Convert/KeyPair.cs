/*
 * Holds two string keys as public fields, both set together by its constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{

    internal struct KeyPair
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
