/*
 * Carries a return on/off flag and a long total, and converts both to and from the Limitation
 * element's Entry and Limit fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {
    /// <summary>
    /// ユーザーカウンター券返却情報。
    /// </summary>
    public class BoxReturnInfo {
        private bool m_Enabled;
        /// <summary>
        /// The sign is not checked, so a negative total is stored and sent as is.
        /// </summary>
        private long m_Return;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public BoxReturnInfo() {
        }

        /// <summary>
        /// OpenAPI添付クラスの、Limitation情報に変換する。
        /// </summary>
        /// <returns></returns>
        public Limitation ToLimitation() {
            Limitation limitation = new Limitation();
            limitation.Entry = OAPConvert.ONOFF(m_Enabled);
            // The total is written as a plain decimal string, so 500 becomes "500".
            limitation.Limit = m_Return.ToString();
            return limitation;
        }
        /// <summary>
        /// OpenAPI添付クラスの、Limitation情報を解析する。
        /// </summary>
        /// <param name="source">解析するLimitation</param>
        public void Parse(Limitation source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            // Both fields are overwritten. long.Parse throws on a null or non-numeric Limit, and
            // by then Enabled has already been changed.
            m_Enabled = OAPConvert.ONOFF(source.Entry);
            m_Return = long.Parse(source.Limit);
        }

        /// <summary>
        /// カウンター券を返却するかどうか。
        /// </summary>
        public bool Enabled {
            get {
                return m_Enabled;
            }
            set {
                m_Enabled = value;
            }
        }
        /// <summary>
        /// 返却するカウンター券の総額。
        /// </summary>
        public long Return {
            get {
                return m_Return;
            }
            set {
                m_Return = value;
            }
        }
    }
}
