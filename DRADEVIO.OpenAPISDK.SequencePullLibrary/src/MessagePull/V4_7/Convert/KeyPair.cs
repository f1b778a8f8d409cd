/*
 * Holds two string keys together as a single value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    /// <summary>
    /// Because this is a struct, a default KeyPair has both keys null.
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;

        public string Key2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">キー1</param>
        /// <param name="key2">キー2</param>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
