/*
 * Holds two strings, Key1 and Key2, which are always set together by the constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
        struct KeyPair
        {
            public string Key1;
            public string Key2;

            public KeyPair(string key1, string key2)
            {
            Key1 = key1;
            Key2 = key2;
            }
        }

}
