/*
 * Carries a protocol version as separate major and minor strings, with a copy method and a
 * member-wise equality check.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// OpenAPI標準プロトコルのバージョン情報
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProtocolVersion()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public ProtocolVersion Clone()
        {
	        ProtocolVersion obj = new ProtocolVersion();

            // Both parts are immutable strings, so the copy can share them without later
            // assignments leaking between objects.
            obj.Major = m_Major;

            obj.Minor = m_Minor;

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">ProtocolVersionクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(ProtocolVersion obj)
		{
			// A null argument returns false. Versions are compared as text, not numbers. Major "1"
			// with Minor "0" equals only another "1" and "0", while "1" against "01" is unequal
			// because string.Equals compares ordinally.
			if(obj != null){
				// Major
				if((m_Major == null && obj.Major != null)
					|| (m_Major != null && obj.Major == null)){
					return false;
				}
				// This check is reached when both Majors are non-null or both are null. Two null
				// Majors pass on to the Minor check.
				if(m_Major != null && obj.Major != null && !obj.Major.Equals(m_Major)){
					return false;
				}

				// Minor
				if((m_Minor == null && obj.Minor != null)
					|| (m_Minor != null && obj.Minor == null)){
					return false;
				}
				if(m_Minor != null && obj.Minor != null && !obj.Minor.Equals(m_Minor)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// メジャーバージョン
        /// </summary>
        public string Major
        {
	        get {
		        return m_Major;
	        }
	        set {
		        m_Major = value;
	        }
        }

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        public string Minor
        {
	        get {
		        return m_Minor;
	        }
	        set {
		        m_Minor = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// メジャーバージョン
        /// </summary>
        private string m_Major;

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        private string m_Minor;

        #endregion
    }
}
