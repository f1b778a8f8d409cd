using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Struct which groups what expresses a difference
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Difference key1
        /// </summary>
        public string Key1;
        /// <summary>
        /// Difference key2
        /// </summary>
        public string Key2;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">key1</param>
        /// <param name="key2">key2</param>
        public KeyPair(string key1, string key2)
        {
            // Both keys are stored as given; null or duplicate values are not checked here.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
