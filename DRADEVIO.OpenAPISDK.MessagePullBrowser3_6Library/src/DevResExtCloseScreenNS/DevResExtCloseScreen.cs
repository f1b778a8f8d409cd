/*
 * Models a close-screen response made of a function version, a result object and a display-error
 * string, with typed XML wrappers over DataModelsBase. Clone fills the new instance with clones of
 * the non-null children and shares the immutable string. Equals goes through the three members in
 * order and stops at the first presence mismatch or differing value.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS
{
	/// <summary>画面を閉じる</summary>
	[Serializable]
	public class DevResExtCloseScreen : DataModelsBase
	{
		private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private Common.ResultNS.Result m_Result;
		private String m_DisplayError;

		/// <summary>
		/// 構築
		/// </summary>
		public DevResExtCloseScreen()
		{
			// m_DisplayError also keeps its default null, so a new instance has all three members
			// absent.
			m_FunctionVersion = null;
			m_Result = null;
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Hidden with new: a call through a DataModelsBase reference skips this wrapper and
            // runs the base method.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new DevResExtCloseScreen XmlDeserialize(String s)
		{
            // A base result of any other type makes the cast throw InvalidCastException.
            return (DevResExtCloseScreen)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public DevResExtCloseScreen Clone()
		{
            DevResExtCloseScreen sourceClone = new DevResExtCloseScreen();
            if (this.m_FunctionVersion != null)
            {
                sourceClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            // A null Result stays null in the copy; a present one is copied by Result's own Clone.
            if (this.m_Result != null)
            {
                sourceClone.Result = this.m_Result.Clone();
            }
            sourceClone.DisplayError = this.m_DisplayError;
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(DevResExtCloseScreen obj)
		{
			if (obj == null) {
				return false;
			}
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
			// Only one side having a result makes them unequal; both absent passes to
			// DisplayError, both present defers to Result's Equals.
			if ((m_Result == null && obj.Result != null) ||
                (m_Result != null && obj.Result == null)){
				return false;
			}
            if (m_Result != null && obj.Result != null)
            {
                if (!obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }
			// DisplayError compares ordinally and case-sensitively, so values that differ only in
			// letter case count as different.
			if (m_DisplayError == null && obj.DisplayError != null ||
				m_DisplayError != null && obj.DisplayError == null) {
				return false;
			}
			if (m_DisplayError != null && obj.DisplayError != null) {
				if (!obj.DisplayError.Equals(this.m_DisplayError)) {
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
		/// <summary>閉じるかどうかを表す  </summary>
		[XmlElement("Result")]
        public Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
		/// <summary>表示エラーの有無</summary>
		[XmlElement("DisplayError")]
        public String DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }
	}
}
