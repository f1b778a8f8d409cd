using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// 2つのキーを保持した構造体(Struct).
    /// </summary>
    /// <remarks>
    /// Dictionaryではキーの重複は認められていない。
    /// 変換テーブルにて、１つ目のキーに加え２つ目のkeyが欲しいため用いられる。
    /// 比較処理等は特に定義していない。
    /// </remarks>
    internal struct KeyPair
    {
        /// <summary>
        /// Pull側のKeyName.
        /// </summary>
        public string Key1;
        
        /// <summary>
        /// Browser側のKeyName.
        /// </summary>
        public string Key2;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key1">Pull側のKeyName.</param>
        /// <param name="key2">Browser側のKeyName.</param>
        public KeyPair(string key1, string key2)
        {
            // Two plain strings are kept with no equality override, so comparison falls back to
            // the default field-by-field struct equality.
            Key1 = key1;
            // Key2 may repeat across pairs, because the pair as a whole, not Key2 alone, serves as
            // the key.
            Key2 = key2;
        }
    }
}
