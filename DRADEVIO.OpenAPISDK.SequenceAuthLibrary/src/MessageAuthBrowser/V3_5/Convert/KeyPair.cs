/*
 * Pairs two strings in one mutable value type, so each copy carries its own field values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        /// <summary>
        /// A default instance leaves both fields null, while this constructor sets them together.
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
