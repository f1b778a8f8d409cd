namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    /// <summary>
    /// コピー共通処理の変換テーブル要素クラス
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// 変換テーブルキー要素１
        /// </summary>
        public string Key1;

        /// <summary>
        /// 変換テーブルキー要素２
        /// </summary>
        public string Key2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">変換テーブルキー要素１</param>
        /// <param name="key2">変換テーブルキー要素２</param>
        public KeyPair(string key1, string key2)
        {
            // A value type holding one conversion-table row, a pair of key strings. Both keys are
            // stored exactly as given, including null.
            Key1 = key1;
            Key2 = key2;
        }
    }
}
