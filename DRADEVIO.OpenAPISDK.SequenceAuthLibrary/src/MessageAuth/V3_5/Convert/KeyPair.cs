namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using System;

    /// <summary>
    /// Combine two types+members.
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// The KeyPair`s first member.
        /// </summary>
        public string Key1;

        /// <summary>
        /// The KeyPair`s second member.
        /// </summary>
        public string Key2;

        /// <summary>
        /// Initializes a new instance of the KeyPair struct.
        /// </summary>
        /// <param name="key1">Set to KeyPair`s first member.</param>
        /// <param name="key2">Set to KeyPair`s second member.</param>
        public KeyPair(string key1, string key2)
        {
            // As a struct, a default KeyPair has both keys null; only this constructor sets them.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
