/*
 * A shortcut whose type is fixed to ShortcutType.None through the base constructor; it adds no
 * members.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
  public class NoneShortcut : ShortcutInfo
  {
    #region [Constructor]

    /// <summary>
    /// コンストラクタです。
    /// </summary>
    public NoneShortcut() : base(ShortcutType.None)
    {
    }

    #endregion [Constructor]

  }
}
