/*
 * Holds two strings as a pair, like one row of the converters' key tables.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert {
    internal struct KeyPair {
        public string Key1;
        public string Key2;

        public KeyPair(
            string key1,
            string key2
            ) {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
