/*
 * Keeps a list of status error entries in an array. Add and RemoveAt never resize the current
 * array: each builds a new array, clones every kept entry into it and then replaces the field.
 * Clone and Equals work element by element and keep null entries at their index. A null array and
 * an empty array are different states, so an array read from StatusErrorInfo before an Add or
 * RemoveAt no longer reflects the list afterwards.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS
{
    #region エラー情報操作クラス１
    /// <summary>
    /// エラー情報操作クラス１
    /// </summary>
    public class ErrorInfoList
    {
        #region 非公開変数
        // ---------------------変数---------------------//
        /// <summary>エラー情報</summary>
        private StatusErrorInfo[] m_StatusErrorInfo;
        #endregion

        #region プロパティ
        // プロパティ定義
        
        /// <summary>エラー情報</summary>
        [System.Xml.Serialization.XmlElementAttribute("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // The getter returns the stored array itself, not a copy, so writes into its elements
            // change this list. Because of the XmlElement attribute, XmlSerializer writes each
            // entry as a repeated StatusErrorInfo element with no wrapping array element.
            get { return this.m_StatusErrorInfo; }
            set { this.m_StatusErrorInfo = value; }
        }
        #endregion

        public ErrorInfoList()
        {
            // The starting state is null, not an empty array, and Equals counts a null array and
            // an empty array as different.
            this.m_StatusErrorInfo = null;
        }

        #region Clone()
        /// <summary>
        /// エラー情報操作クラス１のすべてのフィールドをコピーする。
        /// </summary>
        public ErrorInfoList Clone()
        {
            var dataModel = new ErrorInfoList();
            if (this.m_StatusErrorInfo != null)
            {
                // The new array has the same length, and null entries stay null at the same index,
                // so positions line up with the original.
                dataModel.StatusErrorInfo = new StatusErrorInfo[this.m_StatusErrorInfo.Length];
                for (var i = 0;i < this.m_StatusErrorInfo.Length;i++)
                {
                    if (this.m_StatusErrorInfo[i] != null)
                    {
                        dataModel.StatusErrorInfo[i] = this.m_StatusErrorInfo[i].Clone();
                    }
                }
            }
            return dataModel;
        }
        #endregion

        #region Equals()
        /// <summary>
        /// オブジェクトの内容が同一かどうかを判断する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ErrorInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array on one side against any array on the other, even an empty one,
                    // gives false.
                    if ((this.m_StatusErrorInfo == null && obj.StatusErrorInfo != null) || (this.m_StatusErrorInfo != null && obj.StatusErrorInfo == null))
                    {
                        return false;
                    }
                    if (this.m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
                    {
                        // Lengths must match before the element loop, which also keeps
                        // obj.StatusErrorInfo[i] inside its bounds.
                        if (this.m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
                        {
                            if ((this.m_StatusErrorInfo[i] == null && obj.StatusErrorInfo[i] != null) || (this.m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] == null))
                            {
                                return false;
                            }
                            if (this.m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] != null)
                            {
                                if (!obj.StatusErrorInfo[i].Equals(this.m_StatusErrorInfo[i]))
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
        #endregion

        #region Add statusErrorInfo()
        /// <summary>
        /// エラー情報を追加する。
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (this.m_StatusErrorInfo == null) { this.m_StatusErrorInfo = new StatusErrorInfo[0]; }
            // For example, with two entries the new array has length 3: entries 0 and 1 are cloned
            // into it, the target goes to index 2, and 2 is returned.
            var tgts = new StatusErrorInfo[this.m_StatusErrorInfo.Length + 1];
            for (var i = 0; i < this.m_StatusErrorInfo.Length; i++)
            {
                if (this.m_StatusErrorInfo[i] != null) { tgts[i] = this.m_StatusErrorInfo[i].Clone(); }
            }
            // target must not be null, because Clone is called on it. The list stores a clone, so
            // later changes to the caller's object do not reach the list.
            tgts[this.m_StatusErrorInfo.Length] = target.Clone();
            this.m_StatusErrorInfo = tgts;
            return this.m_StatusErrorInfo.Length - 1;
        }
        #endregion

        #region Remove statusErrorInfo()
        /// <summary>
        /// エラー情報を削除する。
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_StatusErrorInfo == null) { return; }
            // A null array or an index outside 0 to Length-1 leaves the list unchanged and raises
            // no error.
            if (target < 0 || target >= this.m_StatusErrorInfo.Length) { return; }
            var j=0;
            // For example, with length 3 and target 1, the new array has length 2: i=0 goes to
            // slot 0, i=1 is skipped and i=2 goes to slot 1. Removing the only entry leaves an
            // empty array, not null.
            var tgts = new StatusErrorInfo[this.m_StatusErrorInfo.Length - 1];
            for (var i = 0; i < this.m_StatusErrorInfo.Length; i++)
            {
                if (!target.Equals(i))
                {
                    if (this.m_StatusErrorInfo[i] != null && j < tgts.Length) { tgts[j] = this.m_StatusErrorInfo[i].Clone(); }
                    // j advances even for a null entry, so a null stays null in its shifted slot
                    // instead of being dropped.
                    j++;
                }
            }
            this.m_StatusErrorInfo = tgts;
        }
        #endregion
    }
    #endregion
}
