using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// KeyPair格納構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Holds one pair of mapping keys, Key1 and Key2, kept together as a single value.
        /// </summary>
        public string Key1;
        public string Key2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">key1</param>
        /// <param name="key2">key2</param>
        public KeyPair(string key1, string key2)
        {
            // Both keys are stored as given, with no check for null or empty values.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
