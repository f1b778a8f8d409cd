/*
 * Read-only record of one supported IPP operation: an index, an enabled flag and the operation
 * type, all fixed when the object is built.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// IPP操作に関するインタフェース情報を持ちます。
    /// </summary>
    public class IppSupportOperationInfo
    {
        private int m_Index;
        private bool m_Enabled;
        private IppSupportOperationType m_Operation;

        /// <summary>
        /// 情報の初期化を行います。
        /// </summary>
        /// <param name="index">インデックス番号</param>
        /// <param name="enabled">有効か</param>
        /// <param name="operationType">操作種別</param>
        public IppSupportOperationInfo(int index, bool enabled, IppSupportOperationType operationType)
        {
            // Values are copied without checks, so a negative or repeated index is accepted. There
            // are no setters, so an entry cannot be switched on or off later.
            m_Index = index;
            m_Enabled = enabled;
            m_Operation = operationType;

        }

        /// <summary>
        /// インデックス番号
        /// </summary>
        public int Index
        {
            get
            {
                return m_Index;
            }
        }

        /// <summary>
        /// 有効か
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
        }

        /// <summary>
        /// 操作種別
        /// </summary>
        public IppSupportOperationType Operation
        {
            get
            {
                return m_Operation;
            }
        }
    }
}
