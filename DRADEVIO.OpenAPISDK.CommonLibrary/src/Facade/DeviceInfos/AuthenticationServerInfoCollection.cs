/*
 * Typed list of authentication server entries built on CollectionBase, which keeps the items in
 * its inner list; Count, Clear, RemoveAt and enumeration come from the base class.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証サーバ一覧を定義したクラス
    /// </summary>
    public class AuthenticationServerInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// 認証サーバ一覧のコレクションを初期化します。
        /// </summary>
        public AuthenticationServerInfoCollection()
        {
        }

        /// <summary>
        /// 認証サーバ情報をコレクションに追加します。
        /// </summary>
        /// <param name="value">追加対象となる認証サーバ情報の値</param>
        /// <returns>追加された認証サーバ情報に対するIndex。</returns>
        public int Add(AuthenticationServerInfo value)
        {
            // Appends at the end and returns the new item's zero-based position, e.g. 0 for the
            // first Add into an empty collection.
            return this.List.Add(value);
        }

        /// <summary>
        /// 認証サーバのインスタンスを削除します。
        /// </summary>
        /// <param name="info">認証サーバのインスタンス</param>
        public void Remove(AuthenticationServerInfo info)
        {
            this.List.Remove(info);
        }

        /// <summary>
        /// 認証サーバ情報を取得します。
        /// </summary>
        public AuthenticationServerInfo this[int index]
        {
            get
            {
                // Read-only: there is no setter, so an entry is replaced by Remove followed by
                // Add.
                return (AuthenticationServerInfo)this.List[index];
            }
        }
    }
}
