using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
    /// パラメーターの構造体の各々からコピーする時の組み合わせのキー情報を作る
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// ITEM名１
        /// </summary>
        public string Key1;
        /// <summary>
        /// ITEM名２
        /// </summary>
        public string Key2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            // Key1 and Key2 name the two sides of one field mapping, in the same order as the
            // pairs in the key arrays.
            Key1 = key1;
            Key2 = key2;
        }
    }
}
