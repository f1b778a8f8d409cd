/*
 * Holds one nullable string, Value, and provides copying and value comparison for it. Clone builds
 * a new Color that carries the same Value. Equals compares the two Values with null-aware checks,
 * so two instances whose Value is null count as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
#region Color

    /// <summary>
    /// Color
    /// </summary>
    public class Color
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        ///     値
        /// </summary>
        private string m_Value = null;

        #endregion

        #region コンストラクタ
        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>Color のインスタンス</returns>
        public Color Clone()
        {
            // 自身のクローンを作る
            Color target = new Color();
            // Strings cannot be changed once created, so sharing the reference gives the clone its
            // own value; a null Value stays null.
            target.Value = this.m_Value;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Color</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(Color obj)
        {
            // A null argument is never equal, even when this instance's Value is also null.
            if (obj != null)
            {

                // If exactly one side is null the objects are unequal; if both are null, control
                // falls through to true.
                if (((this.m_Value == null) && (obj.Value != null)) ||
                    ((this.m_Value != null) && (obj.Value == null)))
                { return false; }
                // When both are set, String.Equals compares them ordinally and case-sensitively,
                // so "Red" and "red" are unequal.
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
