/*
 * Keeps an array of GeneralDocumentAccount entries that stays null until the first Add. It is
 * exposed to XML serialization as repeated GeneralDocumentAccount elements. Add and RemoveAt never
 * change the array in place: each builds a new array of cloned entries and swaps it in, so an
 * array obtained earlier through the property keeps its old contents. Clone copies entry by entry.
 * Equals needs the same length and equal entries at each index, and null entries are allowed at
 * any position.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// GeneralDocumentAccountList
    /// </summary>
    public class GeneralDocumentAccountList
    {
		private GeneralDocumentAccount[] m_GeneralDocumentAccount;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralDocumentAccountList()
        {
			this.m_GeneralDocumentAccount = null;
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public GeneralDocumentAccountList Clone()
        {
            GeneralDocumentAccountList ret = new GeneralDocumentAccountList();
			// A null array stays null in the copy, so a never-filled list and an emptied list stay
			// distinct. Null slots stay null at the same index, and every other entry is cloned.
			if(this.m_GeneralDocumentAccount != null)
			{
				ret.GeneralDocumentAccount = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length];
				for(int eachCnt = 0; eachCnt < this.m_GeneralDocumentAccount.Length; eachCnt++)
				{
					if(this.m_GeneralDocumentAccount[eachCnt] != null)
					{
						ret.GeneralDocumentAccount[eachCnt] = this.m_GeneralDocumentAccount[eachCnt].Clone();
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
		public bool Equals(GeneralDocumentAccountList obj)
		{
			if (obj != null)
			{	
				if (obj != null)
				{
					// A null array and a zero-length array are not equal. Arrays of different
					// lengths differ without any entry being compared, which also keeps the loop
					// within obj's array.
					if ((this.m_GeneralDocumentAccount == null && obj.GeneralDocumentAccount != null) || (this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount == null))
					{
						return false;
					}
					if (this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount != null)
					{
						if (this.m_GeneralDocumentAccount.Length != obj.GeneralDocumentAccount.Length)
						{
							return false;
						}
						for (int eachCnt = 0; eachCnt < this.m_GeneralDocumentAccount.Length; eachCnt++)
						{
							// Entries are compared index by index, so the same accounts in another
							// order make the lists unequal.
							if ((this.m_GeneralDocumentAccount[eachCnt] == null && obj.GeneralDocumentAccount[eachCnt] != null) || (this.m_GeneralDocumentAccount[eachCnt] != null && obj.GeneralDocumentAccount[eachCnt] == null))
							{
								return false;
							}
							if (this.m_GeneralDocumentAccount[eachCnt] != null && obj.GeneralDocumentAccount[eachCnt] != null)
							{
								if (obj.GeneralDocumentAccount[eachCnt].Equals(this.m_GeneralDocumentAccount[eachCnt]) == false)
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
        /// GeneralDocumentAccountを追加する
        /// </summary>
        /// <param name="target">対象GeneralDocumentAccount</param>
        /// <returns>GeneralDocumentAccount数</returns>
        public int Add(GeneralDocumentAccount target)
        {
			// Starting from an empty array lets the copy below handle the first Add the same way
			// as later ones.
			if (this.m_GeneralDocumentAccount == null)
            {
				this.m_GeneralDocumentAccount = new GeneralDocumentAccount[0];
            }
            GeneralDocumentAccount[] source = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length + 1];

            for (int copyCnt = 0; copyCnt < this.m_GeneralDocumentAccount.Length; copyCnt++)
            {
				if (this.m_GeneralDocumentAccount[copyCnt] != null)
                {
					source[copyCnt] = this.m_GeneralDocumentAccount[copyCnt].Clone();
                }
            }
            // The appended entry is a clone, so target must not be null, and later changes to
            // target do not reach the list.
            source[this.m_GeneralDocumentAccount.Length] = target.Clone();
			this.m_GeneralDocumentAccount = source;
			// Returns the index of the new entry, one less than the new count: appending to a list
			// of 2 gives a length of 3 and returns 2.
			return this.m_GeneralDocumentAccount.Length-1;
        }

        /// <summary>
        /// GeneralDocumentAccountを削除する
        /// </summary>
        /// <param name="target">対象位置</param>
        public void RemoveAt(int target)
        {
			if (this.m_GeneralDocumentAccount == null)
			{
                return;
			}
            // An index out of range, including any index on an empty array, leaves the list
            // unchanged without an exception; this also keeps the Length - 1 array size below from
            // going negative.
            if (target < 0 || target >= this.m_GeneralDocumentAccount.Length)
            {
                return;
            }
            // copyIndex moves on for every kept position, including null ones, so kept entries
            // keep their order and null slots stay null. Example: removing index 1 from [A, B, C]
            // gives [A', C'], where A' and C' are clones of A and C.
            int copyIndex = 0;
            GeneralDocumentAccount[] source = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length - 1];
			for(int copyCnt = 0; copyCnt < this.m_GeneralDocumentAccount.Length; copyCnt++)
            {
                if (target != copyCnt)
                {
					if (this.m_GeneralDocumentAccount[copyCnt] != null && copyIndex < source.Length)
                    {
						source[copyIndex] = this.m_GeneralDocumentAccount[copyCnt].Clone();
                    }
                    copyIndex++;
                }
            }
			this.m_GeneralDocumentAccount = source;
        }
		/// <summary>
		/// ArraySize
		/// </summary>
		public string ArraySize
		{
			// Reports the current entry count as text, or "0" when the array is null. Assignments
			// are discarded, so the value always follows the array.
			get { return (this.m_GeneralDocumentAccount == null ? "0" : this.m_GeneralDocumentAccount.Length.ToString()); }
			set { }
		}
        /// <summary>
		/// GeneralDocumentAccount
        /// </summary>
		[System.Xml.Serialization.XmlElement("GeneralDocumentAccount")]
		public GeneralDocumentAccount[] GeneralDocumentAccount
        {
            get { return this.m_GeneralDocumentAccount; }
            set { this.m_GeneralDocumentAccount = value; }
        }
    }
}
