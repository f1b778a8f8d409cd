namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ショートカットメニューの機能ボタンタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum FunctionShortcutType
   {
      /// <summary>
      /// Numbering starts at 1. Copy is 1 here but 2 in DefaultFunctionType, so do not cast between
      /// the two.
      /// </summary>
      Copy = 1,
      ScanFax = 2,
      Box = 3,
      ImagePanel = 4,
      WebBrowser = 5,
   }
}
