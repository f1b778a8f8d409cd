/*
 * Holds the settings for one raw printing port as a read-only triple of index, enabled flag and
 * port number, all fixed by the constructor.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Raw印刷の情報を定義したクラス
    /// </summary>
    public class RawInfo
    {
        /// <summary>
        /// Kept as given; nothing here enforces the documented lower bound of 1.
        /// </summary>
        private int m_Index;
        private bool m_Enabled;
        private int m_Port;

        /// <summary>
        /// Raw印刷情報を初期化します。
        /// </summary>
        /// <param name="index">1～支持する回線数までのインデックス</param>
        /// <param name="enabled">1の場合true、0の場合false</param>
        /// <param name="port">ポート番号</param>
        public RawInfo(int index, bool enabled, int port)
        {
            // No range checks are made: the 1-to-N index range, the 0/1-to-bool conversion and the
            // port value are left to the caller.
            this.m_Index = index;
            this.m_Enabled = enabled;
            this.m_Port = port;
        }

        /// <summary>
        /// 1～支持する回線数までのインデックス
        /// </summary>
        public int Index
        {
            get
            {
                return this.m_Index;
            }
        }

        /// <summary>
        /// 1の場合true、0の場合false
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.m_Enabled;
            }
        }

        /// <summary>
        /// 使用するポート
        /// </summary>
        public int Port
        {
            get
            {
                return this.m_Port;
            }
        }
    }
}
