/*
 * A value-type pair of two public strings, filled by a constructor that sets both fields.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Const = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.Const;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    using MessagePull = DRADEVIO.OpenAPISDK.MessagePull4_6Library;
    /// <summary>
    /// KeyPair
    /// </summary>
    struct KeyPair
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
        /// Constructor:
        /// </summary>
        /// <param name="key1">String</param>
        /// <param name="key2">String</param>
        public KeyPair(string key1, string key2)
        {
            // A struct created with default(KeyPair) skips this constructor, so both keys stay
            // null and callers must allow for that.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
