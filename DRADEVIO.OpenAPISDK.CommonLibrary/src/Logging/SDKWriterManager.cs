/*
 * Keeps one SDKWriter per log path for the whole process in a static dictionary. GetSDKWriter
 * returns the cached writer for a path, or creates and caches one. CloseSDKWriter disposes every
 * cached writer and DeleteSDKLog deletes through each of them. Clear only empties the cache
 * without disposing anything.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// SDKログ書き込み機能を管理し、操作するメソッドを提供するクラスの機能を提供します。
    /// </summary>
    internal static class SDKWriterManager
    {
        /// <summary>
        /// ログ出力を行うSDKWriter
        /// </summary>
        private static Dictionary<string, SDKWriter> s_Writers;

        static SDKWriterManager()
        {
            s_Writers = new Dictionary<string, SDKWriter>();
        }

        /// <summary>
        /// SDKLogWriterのインスタンスを取得します。
        /// </summary>
        /// <param name="path">書き込み先ログパス</param>
        /// <param name="maxSize">最大書き込みサイズ</param>
        /// <returns>指定したパスに対応するSDKWriter</returns>
        public static SDKWriter GetSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            // The first call for a path fixes the writer's maxSize. Later calls with that path
            // return the cached writer and ignore their own maxSize, so 1000 then 5000 keeps the
            // writer made with 1000.
            if (s_Writers.ContainsKey(path) == true)
            {
                return s_Writers[path];
            }

            SDKWriter writer = CreateSDKWriter(path, maxSize);

            s_Writers.Add(path, writer);

            return writer;
        }

        /// <summary>
        /// ログ書き込みを終了させます
        /// </summary>
        public static void CloseSDKWriter()
        {
            foreach (SDKWriter writer in s_Writers.Values)
            {
                // Writers stay in the dictionary after disposal; only Clear removes them.
                writer.Dispose();
            }
        }

        /// <summary>
        /// ログファイルの削除を行います
        /// </summary>
        public static void DeleteSDKLog()
        {
            foreach (SDKWriter writer in s_Writers.Values)
            {
                writer.DeleteSDKLog();
            }
        }

        /// <summary>
        /// ライター情報を破棄します
        /// </summary>
        public static void Clear()
        {
            s_Writers.Clear();
        }

        /// <summary>
        /// Bypasses the cache, so every call creates a new writer, even for a path already cached.
        /// </summary>
        internal static SDKWriter CreateSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }


            SDKWriter writer = new SDKWriter(path, maxSize);

            return writer;
        }
    }
}
