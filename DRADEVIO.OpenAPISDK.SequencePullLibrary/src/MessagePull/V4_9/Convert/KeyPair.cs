namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// Key1、Key2を持つキーペア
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
        /// 新しいインスタンスを初期化する
        /// </summary>
        /// <param name="key1">Key1</param>
        /// <param name="key2">Key2</param>
        public KeyPair(string key1, string key2)
        {
            // A struct constructor must assign every field before it returns, so both keys are set
            // here.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
