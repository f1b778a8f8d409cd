namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 変換テーブル用文字列構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// 入力項目名
        /// </summary>
        public string Key1;
        /// <summary>
        /// 出力項目名
        /// </summary>
        public string Key2;

        /// <summary>
        /// KeyPairコンストラクタ
        /// </summary>
        /// <param name="key1">入力項目名</param>
        /// <param name="key2">出力項目名</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 is the input field name and Key2 is the output field name, as in the two
            // columns of the string tables. The struct does not check either value, so null or
            // empty names are stored unchanged.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
