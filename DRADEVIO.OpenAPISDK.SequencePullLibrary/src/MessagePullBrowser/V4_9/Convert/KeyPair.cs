namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    using System;
    /// <summary>
    /// Holds two path keys as a pair; being a struct, it is copied by value on assignment.
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Key1
        /// </summary>
        public string Key1;

        /// <summary>
        /// Key2
        /// </summary>
        public string Key2;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
