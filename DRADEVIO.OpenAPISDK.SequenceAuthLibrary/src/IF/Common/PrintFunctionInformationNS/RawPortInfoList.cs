/*
 * Keeps a list of RawPortInfo entries in an array that stays null until something is added. It
 * serializes the list as repeated RawPortInfo elements. Every change replaces the whole array: Add
 * and RemoveAt build a new array filled with clones of the kept entries. Because of this, an
 * object passed to Add is never stored itself. Clone and Equals work index by index and accept
 * null entries at any position.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// RawPortInfoList
    /// </summary>
    public class RawPortInfoList
    {
		private RawPortInfo[] m_RawPortInfo;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RawPortInfoList()
        {
			this.m_RawPortInfo = null;
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public RawPortInfoList Clone()
        {
            RawPortInfoList ret = new RawPortInfoList();
			// A null array and null entries are kept as null, and each non-null entry is cloned at
			// the same index.
			if(this.m_RawPortInfo != null)
			{
				ret.RawPortInfo = new RawPortInfo[this.m_RawPortInfo.Length];
				for(int eachCnt = 0; eachCnt < this.m_RawPortInfo.Length; eachCnt++)
				{
					if(this.m_RawPortInfo[eachCnt] != null)
					{
						ret.RawPortInfo[eachCnt] = this.m_RawPortInfo[eachCnt].Clone();
					}
				}
			}
            return ret;
        }
		/// <summary>
		/// 自分と比較する
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>true: 一致, false: 不一致</returns>
		public bool Equals(RawPortInfoList obj)
		{
			if (obj != null)
			{	
				if (obj != null)
				{
					if ((this.m_RawPortInfo == null && obj.RawPortInfo != null) || (this.m_RawPortInfo != null && obj.RawPortInfo == null))
					{
						return false;
					}
					if (this.m_RawPortInfo != null && obj.RawPortInfo != null)
					{
						// Lengths must match before entries are compared, which also keeps the
						// index loop within obj's array.
						if (this.m_RawPortInfo.Length != obj.RawPortInfo.Length)
						{
							return false;
						}
						for (int eachCnt = 0; eachCnt < this.m_RawPortInfo.Length; eachCnt++)
						{
							// Order matters: equal entries at different indexes make the lists
							// unequal.
							if ((this.m_RawPortInfo[eachCnt] == null && obj.RawPortInfo[eachCnt] != null) || (this.m_RawPortInfo[eachCnt] != null && obj.RawPortInfo[eachCnt] == null))
							{
								return false;
							}
							if (this.m_RawPortInfo[eachCnt] != null && obj.RawPortInfo[eachCnt] != null)
							{
								if (obj.RawPortInfo[eachCnt].Equals(this.m_RawPortInfo[eachCnt]) == false)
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
				return true;
			}
			return false;
		}
        /// <summary>
        /// RawPortInfoを追加する
        /// </summary>
        /// <param name="target">対象RawPortInfo</param>
        /// <returns>RawPortInfo数</returns>
        public int Add(RawPortInfo target)
        {
			// Treating a null array as empty means the first Add produces a one-element array.
			if (this.m_RawPortInfo == null)
            {
				this.m_RawPortInfo = new RawPortInfo[0];
            }
            RawPortInfo[] source = new RawPortInfo[this.m_RawPortInfo.Length + 1];

            for (int copyCnt = 0; copyCnt < this.m_RawPortInfo.Length; copyCnt++)
            {
				if (this.m_RawPortInfo[copyCnt] != null)
                {
					source[copyCnt] = this.m_RawPortInfo[copyCnt].Clone();
                }
            }
            // target is cloned, so it must not be null. The value returned below is the new
            // entry's index, for example 0 after the first Add on an empty list.
            source[this.m_RawPortInfo.Length] = target.Clone();
			this.m_RawPortInfo = source;
			return this.m_RawPortInfo.Length-1;
        }

        /// <summary>
        /// RawPortInfoを削除する
        /// </summary>
        /// <param name="target">対象位置</param>
        public void RemoveAt(int target)
        {
			if (this.m_RawPortInfo == null)
			{
                return;
			}
            // Negative or too-large indexes return silently. An empty array rejects every index
            // here, so the Length - 1 array size below is never negative.
            if (target < 0 || target >= this.m_RawPortInfo.Length)
            {
                return;
            }
            int copyIndex = 0;
            RawPortInfo[] source = new RawPortInfo[this.m_RawPortInfo.Length - 1];
			for(int copyCnt = 0; copyCnt < this.m_RawPortInfo.Length; copyCnt++)
            {
                if (target != copyCnt)
                {
					// The copyIndex check keeps writes inside the shorter array. Null entries are
					// not cloned but still take their slot, so the positions of later entries
					// shift by exactly one.
					if (this.m_RawPortInfo[copyCnt] != null && copyIndex < source.Length)
                    {
						source[copyIndex] = this.m_RawPortInfo[copyCnt].Clone();
                    }
                    copyIndex++;
                }
            }
			this.m_RawPortInfo = source;
        }
		/// <summary>
		/// ArraySize
		/// </summary>
		public string ArraySize
		{
			// The count is worked out from the array on each read, "0" when it is null. The empty
			// setter discards incoming values.
			get { return (this.m_RawPortInfo == null ? "0" : this.m_RawPortInfo.Length.ToString()); }
			set { }
		}
        /// <summary>
		/// RawPortInfo
        /// </summary>
		[System.Xml.Serialization.XmlElement("RawPortInfo")]
		public RawPortInfo[] RawPortInfo
        {
            get { return this.m_RawPortInfo; }
            set { this.m_RawPortInfo = value; }
        }
    }
}
