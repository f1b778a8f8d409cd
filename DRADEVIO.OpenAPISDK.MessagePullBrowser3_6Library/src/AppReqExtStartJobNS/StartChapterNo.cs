/*
 * Holds the starting chapter as a nullable string and provides copy and comparison helpers. Clone
 * gives a new instance the same Value. Equals uses null-aware checks and then compares the text
 * ordinally. Because the value is text and not a number, "01" and "1" are unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
#region StartChapterNo
    /// <summary>
    /// StartChapterNo
    /// </summary>
    public class StartChapterNo
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        ///     開始チャプター。
        /// </summary>
        private string m_Value = null;


        #endregion

        #region コンストラクタ
        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>StartChapterNo のインスタンス</returns>
        public StartChapterNo Clone()
        {
            // 自身のクローンを作る
            StartChapterNo target = new StartChapterNo();
            // Sharing the string reference is enough for an independent copy, since strings are
            // immutable; null is carried over as null.
            target.Value = this.m_Value;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">StartChapterNo</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(StartChapterNo obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {

                // Null on exactly one side is unequal; null on both sides counts as a match.
                if (((this.m_Value == null) && (obj.Value != null)) ||
                    ((this.m_Value != null) && (obj.Value == null)))
                { return false; }
                // Both set: ordinal text comparison, so "1" versus "01" returns false even though
                // both could read as chapter one.
                if ((this.m_Value != null) && (obj.Value != null) &&
                    (!obj.Value.Equals(this.m_Value)))
                { return false; }


                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Value
        /// </summary>
        public String Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }
        #endregion
    }
#endregion
}
