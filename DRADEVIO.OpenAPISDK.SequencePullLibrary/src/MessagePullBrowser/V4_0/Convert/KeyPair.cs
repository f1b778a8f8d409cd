using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    /// <summary>
    ///     The key pair structure.
    /// </summary>
    internal struct KeyPair
    {
        #region Constructor

        /// <summary>
        /// Construct of key pair.
        /// </summary>
        /// <param name="key1">Result message.</param>
        /// <param name="key2">Input message.</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 holds the result-side path and Key2 the input-side path, matching the left and
            // right columns of the converters' key arrays.
            this.Key1 = key1;
            this.Key2 = key2;
        }

        #endregion Constructor

        /// <summary>
        ///     Result message.
        /// </summary>
        public string Key1;

        /// <summary>
        ///     Input message.
        /// </summary>
        public string Key2;
    }
}
