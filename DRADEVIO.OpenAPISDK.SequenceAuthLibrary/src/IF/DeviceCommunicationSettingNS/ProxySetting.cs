/*
 * Holds a proxy enabled flag and a proxy address string, with a field-by-field copy and a value
 * comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Proxy設定(ProxySettingタグ)を管理するクラス
	/// </summary>
	public class ProxySetting
	{
		/// <summary>
		/// The constructor sets neither field, so this defaults to false and m_ProxyAddress to
		/// null.
		/// </summary>
		bool m_Enable;

		string m_ProxyAddress;

		/// <summary>
		/// ProxySettingクラスのインスタンスを初期化します。
		/// </summary>
		public ProxySetting()
		{
		}

		/// <summary>
		/// 複製を作成します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public ProxySetting Clone()
		{
			ProxySetting cloneTarget = new ProxySetting();

			// The fields are a bool and an immutable string, so the copy is fully independent.
			cloneTarget.Enable = this.m_Enable;
			cloneTarget.ProxyAddress = this.m_ProxyAddress;

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(ProxySetting obj)
		{
			// A null argument returns false. The flags are compared first, then the address as
			// exact text, so a disabled proxy with an address differs from one without, even
			// though the flag is off in both.
			if (obj != null)
			{
				if (!obj.Enable.Equals(this.m_Enable))
					return false;

				if ((this.m_ProxyAddress == null && obj.ProxyAddress != null)
					|| (this.m_ProxyAddress != null && obj.ProxyAddress == null))
					return false;
				if (this.m_ProxyAddress != null && obj.ProxyAddress != null)
					if (!obj.ProxyAddress.Equals(this.m_ProxyAddress))
						return false;
			}
			else
				return false;

			return true;
		}

		/// <summary>
		/// 有効/無効を取得または設定します。
		/// </summary>
		public bool Enable
		{
			get
			{
				return this.m_Enable;
			}

			set
			{
				this.m_Enable = value;
			}
		}

		/// <summary>
		/// ProxyのURL(IPアドレスにポート番号をつけたもの)を取得または設定します。
		/// </summary>
		public string ProxyAddress
		{
			get
			{
				return this.m_ProxyAddress;
			}

			set
			{
				this.m_ProxyAddress = value;
			}
		}
	}
}
