/*
 * Holds a single shortcut key type as text, with a copy that duplicates it and a comparison. The
 * comparison treats two nulls as equal and a null against text as different, and otherwise
 * requires an ordinal, case-sensitive match of the strings.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    /// <summary>ショートカットのキータイプ</summary>
    public class Function
    {
        private string m_Type;

        /// <summary>
		/// 初期化
		/// </summary>
		public Function()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public Function Clone()
        {
            Function cons = new Function();

            // The string reference is shared with the copy, which is safe to change independently
            // because strings are immutable.
            cons.Type = m_Type;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(Function obj)
        {
            // A null argument returns false, even when this instance's Type is also null.
            if (obj != null)
            {
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null) { return false; }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>キータイプを取得および設定する</summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}
