/*
 * Wraps an array of Control objects so it can be serialized as repeated Control elements and
 * edited like a list. Add and RemoveAt each allocate a new array, fill it with Clone copies of the
 * kept elements and replace the field. As a result, references read from Control before the call
 * stop referring to the stored items. Clone and Equals go element by element by position, and
 * ArraySize reports the length as a string. Null and empty arrays both report "0" but are unequal
 * under Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS
{
    /// <summary>
	/// Controlの配列を保持します。
	/// </summary>
    public class ControlList
    {
        // 要素情報
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[] m_Control;

		/// <summary>
		/// クラスを初期化します。
		/// </summary>
        public ControlList()
        {
            // Null is the initial state; the first Add swaps it for an array.
            this.m_Control = null;
        }

		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public ControlList Clone()
        {
            ControlList rtn_value = new ControlList();
            // Controlをチェック
            if (this.m_Control != null)
            {
                // The copy matches the source length. Null slots stay null, because only non-null
                // elements are cloned.
                rtn_value.Control = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[this.m_Control.Length];
                for (int i = 0; i < this.m_Control.Length; i++)
                {
                    if (this.m_Control[i] != null)
                    {
                        rtn_value.Control[i] = this.m_Control[i].Clone();
                    }
                }
            }
            return rtn_value;
        }

		/// <summary>
		/// オブジェクトの等価性を確認します。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較対象の値が等しい場合trueを、それ以外はfalseを返します。</returns>
		public bool Equals(ControlList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Controlをチェック
                    if (this.m_Control == null && obj.Control != null ||
                        this.m_Control != null && obj.Control == null)
                    {
                        // One array is null and the other is not. A null array never equals even
                        // an empty one.
                        return false;
                    }
                    if (this.m_Control != null && obj.Control != null)
                    {
                        // Arrays of different lengths differ before any element is compared.
                        if (this.m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
                        // The comparison is positional, so the same Controls in a different order
                        // make the lists unequal.
                        for (int i = 0; i < this.m_Control.Length; i++)
                        {
                            if (this.m_Control[i] == null && obj.Control[i] != null ||
                                this.m_Control[i] != null && obj.Control[i] == null)
                            {
                                // A null slot matches only a null slot at the same index.
                                return false;
                            }
                            if (this.m_Control[i] != null && obj.Control[i] != null &&
                                !obj.Control[i].Equals(this.m_Control[i]))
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
		/// Controlコレクションの末尾に、指定したオブジェクトを追加します。
		/// </summary>
		/// <param name="target">挿入するオブジェクトを指定します</param>
		/// <returns>挿入された配列のインデックスを返します。</returns>
		public int Add(DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control target)
        {
            // An empty array stands in for null, so the first Add runs the same path and returns
            // 0.
            if (this.m_Control == null)
            {
                this.m_Control = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[0];
            }
            // オブジェクトを追加する
            DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[] tmpArray = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[this.m_Control.Length + 1];
            // Every existing element is cloned into the new array. One Add on a list of n non-null
            // elements therefore creates n+1 new Control objects.
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (this.m_Control[i] != null)
                {
                    tmpArray[i] = this.m_Control[i].Clone();
                }
            }
            // The added item is a clone. A null target throws NullReferenceException here, which
            // leaves the list unchanged.
            tmpArray[this.m_Control.Length] = target.Clone();
            this.m_Control = tmpArray;
            // Returns the index of the new last element. Adding to an empty list returns 0, and
            // adding to a three-element list returns 3.
            return this.m_Control.Length - 1;
        }

		/// <summary>
		/// Controlコレクションの指定した位置から要素を削除します。
		/// </summary>
		/// <param name="target">削除するControlのインデックス番号を設定します。</param>
		public void RemoveAt(int target)
        {
            // With no array there is nothing to remove, so the call returns without change.
            if (this.m_Control == null)
            {
                // 何もしない
                return;
            }
            // Out-of-range indexes, negative or at or past the length, are ignored without an
            // exception.
            if (target < 0 || target >= this.m_Control.Length)
            {
                // 何もしない
                return;
            }
            // 指定番号のオブジェクトを削除する
            int i = 0;
            // The new array is one slot shorter than the current one. Removing from a one-element
            // list leaves an empty array, not null.
            DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[] tmpArray = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[this.m_Control.Length - 1];
            for (int j = 0; j < this.m_Control.Length; j++)
            {
                if (target != j)
                {
                    // Removing index 0 from four elements copies j=1..3 into i=0..2. i still
                    // advances past a null element, so its slot stays null.
                    if (this.m_Control[j] != null && i < tmpArray.Length)
                    {
                        tmpArray[i] = this.m_Control[j].Clone();
                    }
                    i++;
                }
            }
            // The new array replaces the old one, so references to the previous array no longer
            // track the list.
            this.m_Control = tmpArray;
        }

		/// <summary> 
		/// Controlの配列の配列要素数を取得します。
		/// </summary>
        public string ArraySize
        {
            // Reports the length as text: a three-element array gives "3", and a null array gives
            // "0".
            get
            {
                if (this.m_Control == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }
            // Assigned values are ignored, so the count cannot drift from the array.
            set
            {
                // 何もしない
            }
        }

		/// <summary>
		/// Controlの配列を取得または設定します
		/// </summary>
		[XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS.Control[] Control
        {
            get { return this.m_Control; }
            // Assigning here stores the caller's array itself and shares it and its elements. Add,
            // by contrast, rebuilds the array with clones.
            set { this.m_Control = value; }
        }
    }
}
