/*
 * Holds an OperatorInfo object and a DeviceLock string; Clone makes a deep copy of the
 * OperatorInfo, and Equals compares both fields by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS
{
	/// <summary>
	/// DeviceLoginSettingタグを管理するクラス
	/// </summary>
	public class DeviceLoginSetting
	{
		OperatorInfo m_OperatorInfo;

		string m_DeviceLock;

		/// <summary>
		/// DeviceLoginSetting情報を初期化します
		/// </summary>
		public DeviceLoginSetting()
		{
			// m_DeviceLock is not set either, so both fields start null.
			m_OperatorInfo = null;
		}

		/// <summary>
		/// DeviceLoginSetting情報を複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public DeviceLoginSetting Clone()
		{
			DeviceLoginSetting cloneTarget = new DeviceLoginSetting();

			// OperatorInfo is copied through its own Clone, so the copy can be changed without
			// affecting this instance; DeviceLock is a string and needs no deeper copy.
			if (this.m_OperatorInfo != null)
				cloneTarget.OperatorInfo = this.m_OperatorInfo.Clone();
			cloneTarget.DeviceLock = this.m_DeviceLock;

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(DeviceLoginSetting obj)
		{
			// A null argument returns false. OperatorInfo is checked first: null on one side only
			// is unequal, and a present pair goes to OperatorInfo.Equals. DeviceLock is then
			// compared as exact text, so "1" and "01" differ.
			if (obj != null)
			{
				if ((this.m_OperatorInfo == null && obj.OperatorInfo != null)
					|| (this.m_OperatorInfo != null && obj.OperatorInfo == null))
					return false;
				if (this.m_OperatorInfo != null && obj.OperatorInfo != null)
					if (!obj.OperatorInfo.Equals(this.m_OperatorInfo))
						return false;

				if ((this.m_DeviceLock == null && obj.DeviceLock != null)
					|| (this.m_DeviceLock != null && obj.DeviceLock == null))
					return false;
				if (this.m_DeviceLock != null && obj.DeviceLock != null)
					if (!obj.DeviceLock.Equals(this.m_DeviceLock))
						return false;

			}
			else
				return false;

			return true;
		}

		/// <summary>
		/// ユーザー情報(OperatorInfo)を取得または設定します。
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get
			{
				return this.m_OperatorInfo;
			}
			set
			{
				this.m_OperatorInfo = value;
			}
		}

		/// <summary>
		/// 装置ロックをかけるか否かを取得または設定します。
		/// </summary>
		public string DeviceLock
		{
			get
			{
				return this.m_DeviceLock;
			}
			set
			{
				this.m_DeviceLock = value;
			}
		}


	}
}
