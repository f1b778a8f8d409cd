/*
 * Wraps a single ProtocolVersion, which may be null, with a deep copy and a value comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.OpenAPIInformationNS
{
	/// <summary>
	/// OpenAPIInformationタグを管理するクラス
	/// </summary>
	public class OpenAPIInformation
	{
		ProtocolVersion m_ProtocolVersion;
		/// <summary>
		/// インスタンスを初期化
		/// </summary>
		public OpenAPIInformation()
		{
			m_ProtocolVersion = null;
		}

		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public OpenAPIInformation Clone()
		{
			OpenAPIInformation cloneTarget = new OpenAPIInformation();

			// The version is copied through ProtocolVersion.Clone rather than shared; a null
			// version stays null in the copy.
			if (this.m_ProtocolVersion != null)
			{
				cloneTarget.ProtocolVersion = this.m_ProtocolVersion.Clone();
			}

			return cloneTarget;
		}
		/// <summary>
		/// このインスタンスと指定されたインスタンスの値が等しいかどうかを判ぜします。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>等値ならtrue</returns>
		public bool Equals(OpenAPIInformation obj)
		{
			// A null argument returns false. Null on exactly one side is unequal, both null is
			// equal, and two present versions are compared by ProtocolVersion.Equals on the
			// argument's value.
			if (obj != null)
			{

				if ((this.m_ProtocolVersion == null && obj.ProtocolVersion != null)
					|| (this.m_ProtocolVersion != null && obj.ProtocolVersion == null))
					return false;
				if (this.m_ProtocolVersion != null && obj.ProtocolVersion != null)
					if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
						return false;
			}
			else
				return false;

			return true;
		}
		/// <summary>
		/// プロトコルバージョンを取得または設定します。
		/// </summary>
		public ProtocolVersion ProtocolVersion
		{
			get
			{
				return this.m_ProtocolVersion;
			}
			set
			{
				this.m_ProtocolVersion = value;
			}
		}
	}
}
