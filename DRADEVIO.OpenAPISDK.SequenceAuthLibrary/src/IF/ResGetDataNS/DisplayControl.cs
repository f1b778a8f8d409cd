/*
 * Holds one string ID and provides a copy and an equality test that depend only on that ID.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
///<summary>
///"ResGetDisplayControl.DisplayControl”のクラス宣言
///</summary>
public class DisplayControl
{
    ///<summary>
    ///初期化
    ///</summary>
    public DisplayControl()
    {

    }

    /// <summary>
    /// コピー
    /// </summary>
    /// <returns>
    /// DisplayControlのコピー先クラスインスタンスを返します
    /// </returns>
    public DisplayControl Clone()
    {
        // Only ID is carried into the copy, so the copy and the source compare equal under Equals
        // below.
        DisplayControl displayControl = new DisplayControl();

        displayControl.ID = this.m_ID;

        return displayControl;
    }

    /// <summary>
    /// 同名変数の比較
    /// </summary>
    /// <param name="obj">比較対象のオブジェクト</param>
    /// <returns>比較条件が一致の場合はTrue、条件外の場合はFalseを返却する</returns>
    public bool Equals(DisplayControl obj)
    {
        // This overload takes a DisplayControl, so it does not override object.Equals(object). A
        // null argument is unequal. Two null IDs count as equal and one null ID as unequal;
        // otherwise string.Equals decides, which compares ordinally.
        if (obj != null)
        {
            if ((m_ID == null && obj.ID != null) ||
                (m_ID != null && obj.ID == null))
            {
                return false;
            }
            else if ((m_ID != null && obj.ID != null) && (obj.ID.Equals(m_ID) == false))
            {
                return false;
            }

            return true;
        }
        else
        {
            return false;
        }
    }

    #region メンバ変数


    private string m_ID;

    #endregion

    #region プロパティ

    public string ID
    {

        get
        {
            return m_ID;
        }

        set
        {
            m_ID = value;
        }

    }

    #endregion
}
}
