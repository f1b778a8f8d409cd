/*
 * Holds two optional version strings, Core and DeviceCustomize, and provides a copy and a value
 * comparison over them. Clone copies both strings, so the copy is independent because strings are
 * immutable. Equals checks Core and then DeviceCustomize: each must be null on both sides or hold
 * the same text, and the first mismatch returns false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///  MFPの対応実装バージョンのクラスです
    /// </summary>
    public class ImplementVersion
    {
		#region メンバ変数

        /// <summary>
        /// Null until set; Clone keeps a null and Equals matches it only against another null.
        /// </summary>
        string m_Core;
        string m_DeviceCustomize;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ImplementVersion クラスのインスタンスを初期化する
        /// </summary>
        public ImplementVersion()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ImplementVersion、クローン後のインスタンス</returns>
        public ImplementVersion Clone()
        {
            ImplementVersion retObj = new ImplementVersion();
            // Null values are copied as null, so an unset version stays unset in the copy.
            retObj.Core = m_Core;
            retObj.DeviceCustomize = m_DeviceCustomize;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ImplementVersion obj)
        {
            if (obj != null)
            {
                // One side null and the other set is a mismatch, so an empty instance differs from
                // one with only Core set.
                if ((m_Core == null && obj.Core != null)
                        || (m_Core != null && obj.Core == null))
                {
                    return false;
                }
                else if (m_Core != null && obj.Core != null)
                {
                    // Comparison is ordinal and case-sensitive text, so "1.0" and "1.00" differ
                    // even if they name the same version.
                    if (false == obj.Core.Equals(m_Core))
                    {
                        return false;
                    }
                }
                if ((m_DeviceCustomize == null && obj.DeviceCustomize != null)
                        || (m_DeviceCustomize != null && obj.DeviceCustomize == null))
                {
                    return false;
                }
                else if (m_DeviceCustomize != null && obj.DeviceCustomize != null)
                {
                    if (false == obj.DeviceCustomize.Equals(m_DeviceCustomize))
                    {
                        return false;
                    }
                }

                return true;
            }

            // A null argument gives false.
            return false;
        }
		
		#endregion

        /// <summary>
        /// 搭載コアバージョン
        /// </summary>
       public string Core
        {
            get
            {
                return m_Core;
            }
            set
            {
                // Any string, including null, is accepted with no format check.
                m_Core = value;
            }
        }
        /// <summary>
        /// 搭載のデバイスカスタマイズバージョン
        /// </summary>
       public string DeviceCustomize
        {
            get
            {
                return m_DeviceCustomize;
            }
            set
            {
                m_DeviceCustomize = value;
            }
        }
    }
}
