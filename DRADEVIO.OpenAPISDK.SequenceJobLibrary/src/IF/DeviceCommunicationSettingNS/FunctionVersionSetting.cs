/*
 * Wraps a single FunctionVersion object from the common namespace so that it can be cloned and
 * compared as one setting. Clone and Equals both hand the work to FunctionVersion's own Clone and
 * Equals whenever the wrapped object is present.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 機能と対応するプロトコルバージョンの組みの情報
    /// </summary>
    public class FunctionVersionSetting
    {
        /// <summary>機能と対応するプロトコルバージョンの組み</summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FunctionVersionSetting()
        {
			// Null means no function/version pair has been set.
			this.m_FunctionVersion = null;
        }

        //クローン
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting tmp = new FunctionVersionSetting();
            // The nested object is cloned rather than shared, and a null stays null in the copy.
            if (m_FunctionVersion != null) tmp.FunctionVersion = m_FunctionVersion.Clone();
            return tmp;
        }
        //比較
        public bool Equals(FunctionVersionSetting obj)
        {
            if (obj != null)
            {
                // Null on one side only is a mismatch; null on both sides makes the settings
                // equal.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>機能と対応するプロトコルバージョンの組みプロパティ</summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                // Assignment stores the reference as given, without copying.
                this.m_FunctionVersion = value;
            }
        }
    }
}
