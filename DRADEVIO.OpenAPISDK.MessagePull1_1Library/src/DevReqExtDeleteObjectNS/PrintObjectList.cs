/*
 * Wraps an array of PrintObject for XML serialization and gives it list-like Add and RemoveAt
 * operations. Neither Add nor RemoveAt changes the array in place. Each builds a new array, fills
 * it with Clone copies of the kept elements and swaps it in, so element references taken before
 * the call no longer refer to the stored objects. Clone and Equals work element by element by
 * position, and ArraySize reports the current length as a string. A null array and an empty array
 * are distinct states: both report "0", but Equals treats them as unequal.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS {
	/// <summary>
	/// PrintObjectListクラスを実行する場合に必要な情報をメンバとして保持する構造体の配列です。
	/// </summary>
	public class PrintObjectList
	{

        // 要素情報
        private PrintObject[] m_PrintObject;

		/// <summary>
		/// PrintObjectList構造体を初期化します。
		/// </summary>
		public PrintObjectList ()
		{
			// The starting state is null, not an empty array. Add turns it into an array on first
			// use.
			m_PrintObject = null;
		}
							
        /// <summary>
        /// インスタンスを複製する。
        /// </summary>
		/// <returns>複製されたインスタンスを返す。</returns>
		public PrintObjectList Clone()
		{
			PrintObjectList rtn_value = new PrintObjectList();
			// PrintObjectをチェック
			if(this.m_PrintObject != null)
			{
				// The copy has the same length. Null slots are left null, because the loop clones
				// only non-null elements.
				rtn_value.PrintObject = new PrintObject[this.m_PrintObject.Length];
				for(int i=0 ; i<this.m_PrintObject.Length ; i++)
				{
					if(this.m_PrintObject[i] != null)
					{
						rtn_value.PrintObject[i] = this.m_PrintObject[i].Clone();
					}
				}
			}
			return rtn_value;
        }
        /// <summary>
        /// オブジェクトの等価性を確認します。
        /// </summary>
        /// <param name="obj" type="DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS.PrintObjectList">
        /// <para>
        /// 比較対象のインスタンス
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// 比較結果
        /// </para>
        /// <list type="table">
        /// <item>
        /// <description>true</description>
        /// <description>比較対象の値が等しい場合</description>
        /// </item>
        /// <item>
        /// <description>false</description>
        /// <description>比較対象の値が等しくない場合</description>
        /// </item>
        /// </list>
        /// </returns>
        /// <remarks>
        /// nullを渡した場合は、常にfalseを返す。
        /// </remarks>
        public bool Equals(PrintObjectList obj)
        {
            // A null argument yields false.
            if (obj != null)
            {
                if (obj != null)
                {
                    // PrintObjectをチェック
                    if (this.m_PrintObject == null && obj.PrintObject != null ||
                         this.m_PrintObject != null && obj.PrintObject == null)
                    {
                        // One side has an array and the other has null. An empty array compared
                        // against null also lands here.
                        return false;
                    }
                    if (this.m_PrintObject != null && obj.PrintObject != null)
                    {
                        // The lengths must match before any element is looked at.
                        if (this.m_PrintObject.Length != obj.PrintObject.Length)
                        {
                            return false;
                        }
                        // Elements are compared by position, so [A, B] and [B, A] are unequal even
                        // though they hold the same contents.
                        for (int i = 0; i < this.m_PrintObject.Length; i++)
                        {
                            if (this.m_PrintObject[i] == null && obj.PrintObject[i] != null ||
                                this.m_PrintObject[i] != null && obj.PrintObject[i] == null)
                            {
                                // A null slot matches only a null slot at the same index.
                                return false;
                            }
                            if (this.m_PrintObject[i] != null && obj.PrintObject[i] != null &&
                                !obj.PrintObject[i].Equals(this.m_PrintObject[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                // Reached when both arrays are null or every slot matched.
                return true;
            }
            return false;
        }


		/// <summary>
		/// <para>
		/// PrintObjectコレクションの末尾に、指定したオブジェクトを追加します。
		/// </para>
		/// </summary>
		/// <param name="target">
		/// <para>挿入するオブジェクトを指定します</para>
		/// </param>
		/// <returns>
		/// <para>挿入されたオブジェクトの配列のインデックスを返します。</para>
		/// </returns>
		public int Add(PrintObject target)
        {
            // A null array is replaced by an empty one, so the first Add uses the same
            // copy-and-append path and returns index 0.
            if (this.m_PrintObject == null)
            {
                this.m_PrintObject = new PrintObject[0];
            }
            // オブジェクトを追加する
            PrintObject[] tmpArray = new PrintObject[this.m_PrintObject.Length + 1];
            // Existing elements are cloned into the new array, not moved, so the list holds new
            // instances after every Add.
            for (int i = 0; i < this.m_PrintObject.Length; i++)
            {
                if (this.m_PrintObject[i] != null)
                {
                    tmpArray[i] = this.m_PrintObject[i].Clone();
                }
            }
            // The target is cloned, so later changes to the caller's object do not reach the list.
            // A null target throws NullReferenceException here, before the array is replaced.
            tmpArray[this.m_PrintObject.Length] = target.Clone();
            this.m_PrintObject = tmpArray;
            // Returns the new last index. For example, adding to a two-element list builds a
            // three-element array and returns 2.
            return this.m_PrintObject.Length - 1;
        }

		/// <summary>
		/// PrintObjectコレクションの指定した位置から要素を削除します。
		/// </summary>
		/// <param name="target">削除するPrintObjectのインデックス番号を設定します。</param>
		public void RemoveAt(int target)
        {
            // A null array has nothing to remove, so the call returns without change.
            if (this.m_PrintObject == null)
            {
                // 何もしない
                return;
            }
            // An out-of-range index, whether negative or past the end, is ignored without
            // throwing.
            if (target < 0 || target >= this.m_PrintObject.Length)
            {
                // 何もしない
                return;
            }
            // 指定番号のオブジェクトを削除する
            int i = 0;
            // The new array is one slot shorter. Removing the only element leaves an empty array,
            // not null.
            PrintObject[] tmpArray = new PrintObject[this.m_PrintObject.Length - 1];
            for (int j = 0; j < this.m_PrintObject.Length; j++)
            {
                // i counts positions in the new array and advances only for kept elements.
                // Removing index 1 from three elements copies j=0 to i=0 and j=2 to i=1.
                if (target != j)
                {
                    if (this.m_PrintObject[j] != null && i < tmpArray.Length)
                    {
                        tmpArray[i] = this.m_PrintObject[j].Clone();
                    }
                    // i advances even for a null element, so that slot stays null at its shifted
                    // position instead of closing up.
                    i++;
                }
            }
            this.m_PrintObject = tmpArray;
        }

		/// <summary> 
        /// プリントオブジェクトの配列の配列要素数を取得します。
		/// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PrintObject == null)
                {
                    // A null array reports "0", the same as an empty one.
                    return "0";
                }
                else
                {
                    return this.m_PrintObject.Length.ToString();
                }
            }
            // Assigned values are discarded, so the reported size always follows the array itself.
            set
            {
                // 何もしない
            }
        }

		/// <summary>
        /// プリントオブジェクトの配列を取得または設定します。
		/// </summary>
		[XmlElement("PrintObject")]
        public PrintObject[] PrintObject
        {
            // XmlElement makes each entry serialize as a repeated PrintObject element directly
            // inside the list, without a wrapping array element.
            get { return this.m_PrintObject; }
            // The setter stores the caller's array reference directly. Unlike Add, it shares the
            // array and its elements with the caller.
            set { this.m_PrintObject = value; }
        }
	}
}
