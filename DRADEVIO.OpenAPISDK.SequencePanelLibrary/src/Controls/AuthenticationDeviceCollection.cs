/*
 * Holds AuthenticationDeviceSetting objects in the list that CollectionBase provides, with typed
 * Add, Remove and an index accessor. It also carries a Limit that starts at 3.
 * AuthenticationScreen creates one of these for its AuthenticationDevices. This class stores Limit
 * but does not check it when items are added.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// AuthenticationDeviceSettingオブジェクトのコレクションクラスです。
    /// </summary>
    public class AuthenticationDeviceCollection : CollectionBase
    {
        /// <summary>
        /// Default for Limit, copied into m_Limit by the constructor; instances already created
        /// keep whatever they were given.
        /// </summary>
        private const int SIZE_LIMIT = 3;

        private int m_Limit;
        /// <summary>
        /// 配置する認証デバイスボタンの数を取得または設定します。
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }

        /// <summary>
        /// AuthenticationDeviceCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceCollection()
            : base()
        {
            m_Limit = SIZE_LIMIT;
        }

        /// <summary>
        /// 指定したAuthenticationSettingオブジェクトをコレクションの末尾に追加します。
        /// </summary>
        /// <param name="setting">認証デバイス情報。</param>
        /// <returns>コレクションの指定されたインデックス。</returns>
        public int Add(AuthenticationDeviceSetting setting)
        {
            // Returns the zero-based position of the new item, which equals the old Count.
            // CollectionBase's default validation rejects a null setting with
            // ArgumentNullException.
            return List.Add(setting);
        }

        /// <summary>
        /// 指定したAuthenticationSettingオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="setting">認証デバイス情報。</param>
        public void Remove(AuthenticationDeviceSetting setting)
        {
            // CollectionBase throws ArgumentException when setting is not in the list and
            // ArgumentNullException for null.
            List.Remove(setting);
        }

        /// <summary>
        /// 指定したインデックスのAuthenticationDeviceSettingオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定する要素の、ゼロを基点とするインデックス。</param>
        /// <returns>指定したindexに格納されているAuthenticationDeviceSettingオブジェクト。</returns>
        public AuthenticationDeviceSetting this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException. The cast throws
                // InvalidCastException if an object of another type got in through the untyped
                // IList interface.
                return ((AuthenticationDeviceSetting)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
    }
}
