namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ショートカットメニューのコピー機能のショートカット機能タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum CopyFunctionShortcutType
   {
      /// <summary>
      /// Numbering starts at 1. These values are transmitted as numbers, so keep them stable.
      /// </summary>
      Color = 1,
      Paper = 2,
      Zoom = 3,
      DepulexAndCombine = 4,
      Finishing = 5,
   }
}
