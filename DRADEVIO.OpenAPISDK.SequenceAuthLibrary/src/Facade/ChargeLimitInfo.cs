/*
 * Holds three plain values describing a credit limit: an on/off flag, a remaining total and a
 * usage cap. No value is checked, and none is converted to or from the OpenAPI types.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {
    /// <summary>
    /// 与信情報。
    /// </summary>
    public class ChargeLimitInfo {
        private bool m_Enabled;
        /// <summary>
        /// 与信残高情報の総額。
        /// </summary>
        private decimal m_Remaining;
        /// <summary>
        /// 使用制限額。
        /// </summary>
        private decimal m_Rental;
        
        /// <summary>
        /// 初期化します。
        /// </summary>
        public ChargeLimitInfo() {
            // A fresh instance has credit off and both amounts at zero. Callers set the properties
            // afterwards, and negative or inconsistent amounts are kept as given.
            m_Enabled = false;
            m_Remaining = 0;
            m_Rental = 0;
        }
        
        /// <summary>
        /// 与信が有効かどうか。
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
        /// 与信残高情報の総額。
        /// </summary>
        public decimal Remaining {
            get {
                return m_Remaining;
            }
            set {
                m_Remaining = value;
            }
        }
        /// <summary>
        /// 使用制限額。
        /// </summary>
        public decimal Rental {
            get {
                return m_Rental;
            }
            set {
                m_Rental = value;
            }
        }
    }
}
