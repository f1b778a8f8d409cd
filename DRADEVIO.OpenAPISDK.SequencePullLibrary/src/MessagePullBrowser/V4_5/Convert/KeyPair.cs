using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    /// <summary>
    /// Key pair
    /// </summary>
    struct KeyPair
    {
        /// <summary>
        /// First key
        /// </summary>
        public string Key1;

        /// <summary>
        /// Second key
        /// </summary>
        public string Key2;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">First key</param>
        /// <param name="key2">Second key</param>
        public KeyPair(string key1, string key2)
        {
            // Both fields must be assigned before the struct constructor returns, as the language
            // requires for structs.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
