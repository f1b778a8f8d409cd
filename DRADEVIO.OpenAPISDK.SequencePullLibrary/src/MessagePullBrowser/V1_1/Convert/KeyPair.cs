using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// Holds two related string keys as one value; being a struct, it is copied on assignment.
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// キー１
        /// </summary>
        public string Key1;

        /// <summary>
        /// キー２
        /// </summary>
        public string Key2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">キー１</param>
        /// <param name="key2">キー２</param>
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
