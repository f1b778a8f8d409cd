/*
 * Wraps a possibly null array of InterpreterInfo that XmlSerializer writes as repeated
 * InterpreterInfo elements with no wrapper, and adds helpers to copy, compare, append and remove
 * entries. Add and RemoveAt never resize in place: each builds a new array, deep-copies the kept
 * elements through InterpreterInfo.Clone and replaces the field. A null array means no entries,
 * and ArraySize reports "0" for it. The InterpreterInfo property hands out the live array, so
 * edits made through it bypass that copying.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// InterpreterInfoList
	/// </summary>
	public class InterpreterInfoList
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public InterpreterInfoList()
		{
			this.m_InterpreterInfo = null;
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public InterpreterInfoList Clone()
        {
            InterpreterInfoList newClass = new InterpreterInfoList();

            if (this.m_InterpreterInfo != null)
            {
                newClass.m_InterpreterInfo = new InterpreterInfo[this.m_InterpreterInfo.Length];
                for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
                {
                    // Null slots stay null at the same index, so the copy has the same length and
                    // the same gaps as the source.
                    if (this.m_InterpreterInfo[i] != null)
                    {
                        newClass.m_InterpreterInfo[i] = this.m_InterpreterInfo[i].Clone();
                    }
                }
            }
			return (InterpreterInfoList)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(InterpreterInfoList obj)
        {
            if (obj != null)
            {
                #region nullチェック

                if (obj != null)
                {
                    // InterpreterInfo
                    if (this.m_InterpreterInfo == null && obj.InterpreterInfo != null
                        || this.m_InterpreterInfo != null && obj.InterpreterInfo == null)
                    {
                        return false;
                    }
                    // Arrays match only when they have equal length and, at every index, the same
                    // null pattern and Equals-equal elements. Order matters, so [a, b] and [b, a]
                    // differ.
                    if (this.m_InterpreterInfo != null && obj.InterpreterInfo != null)
                    {
                        if (this.m_InterpreterInfo.Length != obj.InterpreterInfo.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
                        {
                            if (this.m_InterpreterInfo[i] == null && obj.InterpreterInfo[i] != null
                                || this.m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] == null)
                            {
                                return false;
                            }
                            if (this.m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] != null)
                            {
                                if (!obj.InterpreterInfo[i].Equals(this.m_InterpreterInfo[i]))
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
        /// <param name="target">追加データ(InterpreterInfo)</param>
        /// <returns>追加後の配列の繰り返し要素数-1</returns>
        public int Add(InterpreterInfo target)
        {
            // A null array is treated as empty, so the first Add produces a one-element array and
            // returns 0.
            if (this.m_InterpreterInfo == null)
            {
                this.m_InterpreterInfo = new InterpreterInfo[0];
            }
            // The new array is one slot longer, and every existing element is cloned into it.
            // Element references taken from the old array therefore no longer point at stored
            // entries afterwards.
            InterpreterInfo[] newClass = new InterpreterInfo[this.m_InterpreterInfo.Length + 1];
            // 既存の配列のデータをコピー
            for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
            {
                if (this.m_InterpreterInfo[i] != null)
                {
                    newClass[i] = this.m_InterpreterInfo[i].Clone();
                }
            }
            // 一番後ろに追加
            newClass[this.m_InterpreterInfo.Length] = target.Clone();
            // The field is replaced only after target.Clone() has succeeded. A null target throws
            // there and leaves the list unchanged.
            this.m_InterpreterInfo = newClass;

            // Returns the index of the new element: with two entries before the call, the array
            // grows to three and 2 is returned.
            return this.m_InterpreterInfo.Length - 1;
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="target">削除データの繰り返し要素数</param>
        public void RemoveAt(int target)
        {
            // Removing from a null list, or with an index outside 0..Length-1, does nothing and
            // reports no error.
            if (this.m_InterpreterInfo == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_InterpreterInfo.Length)
            {
                return;
            }
            int j = 0;
            InterpreterInfo[] newClass = new InterpreterInfo[this.m_InterpreterInfo.Length - 1];
            // Elements before target keep their index, and those after it shift down by one, so
            // removing index 1 from [a, b, c] yields [a, c]. j advances for null entries too, so
            // gaps shift along with the rest.
            for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_InterpreterInfo[i] != null && j <  newClass.Length)
                    {
                        newClass[j] = this.m_InterpreterInfo[i].Clone();
                    }
                    j++;
                }
            }
            this.m_InterpreterInfo = newClass;
        }

        #endregion

		#region フィールド

        /// <summary>
        /// InterpreterInfo
        /// </summary>
        private InterpreterInfo[] m_InterpreterInfo;

		#endregion

		#region プロパティ

        /// <summary>
        /// ArraySize
        /// </summary>
		public string ArraySize
		{
			get 
			{
                if (this.m_InterpreterInfo == null)
                {
                    return "0";
                }
				return this.m_InterpreterInfo.Length.ToString(); 
			}
            // XmlSerializer writes only public properties that have a setter. This empty setter
            // lets the count appear in the output, and any value read back is discarded.
            set { }
		}

        /// <summary>
        /// InterpreterInfo
        /// </summary>
        [XmlElementAttribute("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo
        {
            get { return m_InterpreterInfo; }
            set { m_InterpreterInfo = value; }
        }

        #endregion
	}
}
