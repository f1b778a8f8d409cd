/*
 * Keeps a possibly null array of Common.AuthenticationDeviceNS.AuthenticationDevice, with methods
 * to copy, compare, append and remove entries. XmlSerializer writes the array as repeated
 * AuthenticationDevice elements with no wrapper, and ArraySize adds the element count as text. Add
 * and RemoveAt each allocate a replacement array and clone every kept element into it. The
 * AuthenticationDevice property exposes that array directly, bypassing the cloning.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS
{
	/// <summary>
	/// AuthenticationDeviceList
	/// </summary>
	public class AuthenticationDeviceList
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AuthenticationDeviceList()
		{
			this.m_AuthenticationDevice = null;
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList newClass = new AuthenticationDeviceList();

            if (this.m_AuthenticationDevice != null)
            {
                // The copy gets an array of the same length, with each non-null device cloned and
                // each null slot left null.
                newClass.m_AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length];
                for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                {
                    if (this.m_AuthenticationDevice[i] != null)
                    {
                        newClass.m_AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
                    }
                }
            }
			return newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                #region nullチェック

                if (obj != null)
                {
                    // AuthenticationDevice
                    if (this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null
                        || this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
                    {
                        return false;
                    }
                    // Two arrays are equal only when they have the same length and, at every
                    // index, both entries are null or both are set and Equals-equal. So [d1, null]
                    // never equals [null, d1].
                    if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        if (this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                        {
                            if (this.m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null
                                || this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null)
                            {
                                return false;
                            }
                            if (this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] != null)
                            {
                                if (!obj.AuthenticationDevice[i].Equals(this.m_AuthenticationDevice[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                #endregion
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target">追加データ(AuthenticationDevice)</param>
        /// <returns>追加後の配列の繰り返し要素数-1</returns>
        public int Add(Common.AuthenticationDeviceNS.AuthenticationDevice target)
        {
            // A null list is first made empty, so the first Add creates a one-element array.
            if (this.m_AuthenticationDevice == null)
            {
                this.m_AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[0];
            }
            // Every current device is cloned into the longer array. Any device reference a caller
            // obtained before this Add no longer refers to an element of the list.
            Common.AuthenticationDeviceNS.AuthenticationDevice[] newClass = new Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];
            // 既存の配列のデータをコピー
            for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
            {
                if (this.m_AuthenticationDevice[i] != null)
                {
                    newClass[i] = this.m_AuthenticationDevice[i].Clone();
                }
            }
            // 一番後ろに追加
            newClass[this.m_AuthenticationDevice.Length] = target.Clone();
            // The replacement happens only after target.Clone() has run. A null target throws
            // NullReferenceException, and the old array stays in place.
            this.m_AuthenticationDevice = newClass;

            // The returned value is the new element's index: a list of four grows to five, and Add
            // returns 4.
            return this.m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target">削除データの繰り返し要素数</param>
        public void RemoveAt(int target)
        {
            if (this.m_AuthenticationDevice == null)
            {
                return;
            }
            // A null list, or an index below 0 or at or past Length, is ignored silently. The void
            // return does not tell callers whether anything was removed.
            if (target < 0 || target >= this.m_AuthenticationDevice.Length)
            {
                return;
            }
            int j = 0;
            Common.AuthenticationDeviceNS.AuthenticationDevice[] newClass = new Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];
            // i walks the old array and j the new one, and j skips only the removed index.
            // Removing index 0 from [d1, d2, d3] gives [d2, d3], and a null slot keeps its place
            // in the shifted order.
            for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_AuthenticationDevice[i] != null && j <  newClass.Length)
                    {
                        newClass[j] = this.m_AuthenticationDevice[i].Clone();
                    }
                    j++;
                }
            }
            // Removing the only device leaves an empty array, not null, so ArraySize then reads
            // "0" through Length.
            this.m_AuthenticationDevice = newClass;
        }

        #endregion

		#region フィールド

        /// <summary>
        /// AuthenticationDevice
        /// </summary>
        private Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;

		#endregion

		#region プロパティ

        /// <summary>
        /// ArraySize
        /// </summary>
		public string ArraySize
		{
			get 
			{
                if (this.m_AuthenticationDevice == null)
                {
                    return "0";
                }
				return this.m_AuthenticationDevice.Length.ToString(); 
			}
            // The setter ignores its value so that XmlSerializer, which writes only properties
            // with a public setter, includes ArraySize. Deserialized counts have no effect,
            // because the getter reads the array every time.
            set { }
		}

        /// <summary>
        /// AuthenticationDevice
        /// </summary>
        [XmlElementAttribute("AuthenticationDevice")]
        public Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }

        #endregion
	}
}
