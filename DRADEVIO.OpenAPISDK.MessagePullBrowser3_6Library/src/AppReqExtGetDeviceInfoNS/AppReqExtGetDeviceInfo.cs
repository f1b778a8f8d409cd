/*
 * Models a device-information request whose only content is an optional function version, with
 * typed XML wrappers over DataModelsBase, a copy method and an equality check.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS
{
	/// <summary>機器情報</summary>
	[Serializable]
	public class AppReqExtGetDeviceInfo : DataModelsBase
	{
		private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

		/// <summary>
		/// 構築
		/// </summary>
		public AppReqExtGetDeviceInfo()
		{
			m_FunctionVersion = null;
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Declared with new, so it runs only when called through this type; a DataModelsBase
            // reference reaches the base method.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new AppReqExtGetDeviceInfo XmlDeserialize(String s)
		{
            // The cast throws InvalidCastException if the base returns another type.
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public AppReqExtGetDeviceInfo Clone()
		{
            AppReqExtGetDeviceInfo sourceClone = new AppReqExtGetDeviceInfo();
            // A missing version stays null in the copy; otherwise the child's own Clone decides
            // how deep the copy goes.
            if (this.m_FunctionVersion != null)
            {
                sourceClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(AppReqExtGetDeviceInfo obj)
		{
			if (obj == null) {
				return false;
			}
			// Two instances with no version are equal; if only one has a version they differ;
			// otherwise the result is the version's own Equals.
			if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                (m_FunctionVersion != null && obj.FunctionVersion == null)){
				return false;
			}
            if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
			return true;
		}
		/// <summary>機能のバージョン番号</summary>
		[XmlElement("FunctionVersion")]
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
	}
}
